/*
 * Writes numbered, timestamped entries to an appended log file and to the console, and frames each
 * run with a header and an end marker. A FileLogger must be built enabled before Log, WriteEntry,
 * WriteMarker or Close do anything. Close must come last because it closes the only writer.
 * ValuesForm copies InputText and OutputText into two text boxes when it loads, and it closes when
 * its button is clicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

internal sealed class FileLogger
{
    public FileLogger(bool enabled, string directory, string fileName)
    {
        // When disabled, writer stays null and every other method returns early through isEnabled.
        if (enabled)
        {
            logPath = directory + fileName;
            // Append mode keeps earlier runs in the same file; the path is plain concatenation, so
            // directory must end with a separator.
            writer = new StreamWriter(new FileStream(logPath, FileMode.Append));
            isEnabled = enabled;
            // The header opens and closes with the same separator line, and its middle line
            // carries the start time and this assembly's version.
            writer.WriteLine(StringLookup.Lookup(795583725));
            writer.WriteLine(StringLookup.Lookup(795583652), DateTime.Now.ToString(StringLookup.Lookup(795584345)), Assembly.GetExecutingAssembly().GetName().Version.ToString());
            writer.WriteLine(StringLookup.Lookup(795583725));
            writer.WriteLine(string.Empty);
        }
    }

    public void Log(string source, string message)
    {
        if (isEnabled)
        {
            string line = string.Empty;
            // Numbering starts at 1 per logger instance and is not read back from an appended
            // file.
            entryCount++;
            // Each line holds the running count, the current time in the header's format, the
            // source and the message, and it goes to the console before the file.
            line = string.Format(StringLookup.Lookup(795584307), entryCount, DateTime.Now.ToString(StringLookup.Lookup(795584345)), source, message);
            Console.WriteLine(line);
            writer.WriteLine(line);
            // showMessages is never set here, so it stays false and no box is shown.
            if (showMessages)
            {
                MessageBox.Show(message);
            }
        }
    }

    // FtpClient calls Log by the name 001's FileLogger gives it.
    public void WriteEntry(string source, string message) => Log(source, message);

    /// <summary>
    /// Writes a blank line and a framed time stamp; Close uses it as the run's end marker, but it
    /// may be called at any point.
    /// </summary>
    public void WriteMarker()
    {
        if (isEnabled)
        {
            writer.WriteLine(string.Empty);
            writer.WriteLine(StringLookup.Lookup(795583725));
            writer.WriteLine(StringLookup.Lookup(795584276), DateTime.Now.ToString(StringLookup.Lookup(795584345)));
            writer.WriteLine(StringLookup.Lookup(795583725));
        }
    }

    public void Close()
    {
        if (isEnabled)
        {
            // The end marker must be written before the writer closes; after Close, further writes
            // would fail.
            WriteMarker();
            writer.Close();
        }
    }

    private string logPath;

    private StreamWriter writer;

    private bool isEnabled;

    /// <summary>
    /// Counts the entries written by this instance, so the first Log call writes 1.
    /// </summary>
    private int entryCount;

    private bool showMessages;
}

public sealed class ValuesForm : Form
{
	public string InputText;

	public string OutputText;

	private IContainer components;

	private Button closeButton;

	private Label inputLabel;

	private Label valueLabel;

	private Label separatorLabel;

	private Label outputLabel;

	private TextBox inputTextBox;

	private TextBox outputTextBox;

	private TextBox firstValueTextBox;

	private TextBox secondValueTextBox;

	public ValuesForm()
	{
		InitializeComponent();
	}

	private void ValuesForm_Load(object sender, EventArgs e)
	{
		// Values are copied on Load, so InputText and OutputText must be set before the form is
		// shown.
		inputTextBox.Text = InputText;
		outputTextBox.Text = OutputText;
	}

	private void closeButton_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Releases the components container, when there is one, before the base form disposes its
	/// controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		closeButton = new Button();
		inputLabel = new Label();
		valueLabel = new Label();
		separatorLabel = new Label();
		outputLabel = new Label();
		inputTextBox = new TextBox();
		outputTextBox = new TextBox();
		firstValueTextBox = new TextBox();
		secondValueTextBox = new TextBox();
		SuspendLayout();
		closeButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		closeButton.Location = new Point(407, 255);
		closeButton.Name = StringLookup.Lookup(795585282);
		closeButton.Size = new Size(75, 23);
		closeButton.TabIndex = 0;
		closeButton.Text = StringLookup.Lookup(795585523);
		closeButton.UseVisualStyleBackColor = true;
		closeButton.Click += closeButton_Click;
		inputLabel.AutoSize = true;
		inputLabel.Location = new Point(12, 27);
		inputLabel.Name = StringLookup.Lookup(795585504);
		inputLabel.Size = new Size(43, 13);
		inputLabel.TabIndex = 1;
		inputLabel.Text = StringLookup.Lookup(795585491);
		valueLabel.AutoSize = true;
		valueLabel.Location = new Point(12, 81);
		valueLabel.Name = StringLookup.Lookup(795585473);
		valueLabel.Size = new Size(58, 13);
		valueLabel.TabIndex = 2;
		valueLabel.Text = StringLookup.Lookup(795585458);
		separatorLabel.AutoSize = true;
		separatorLabel.Location = new Point(181, 80);
		separatorLabel.Name = StringLookup.Lookup(795585445);
		separatorLabel.Size = new Size(23, 13);
		separatorLabel.TabIndex = 3;
		separatorLabel.Text = StringLookup.Lookup(795585428);
		outputLabel.AutoSize = true;
		outputLabel.Location = new Point(12, 55);
		outputLabel.Name = StringLookup.Lookup(795585438);
		outputLabel.Size = new Size(35, 13);
		outputLabel.TabIndex = 4;
		outputLabel.Text = StringLookup.Lookup(795585422);
		inputTextBox.Location = new Point(84, 20);
		inputTextBox.Name = StringLookup.Lookup(795585149);
		inputTextBox.Size = new Size(398, 20);
		inputTextBox.TabIndex = 5;
		outputTextBox.Location = new Point(84, 48);
		outputTextBox.Name = StringLookup.Lookup(795585132);
		outputTextBox.Size = new Size(398, 20);
		outputTextBox.TabIndex = 6;
		firstValueTextBox.Location = new Point(86, 74);
		firstValueTextBox.Name = StringLookup.Lookup(795585116);
		firstValueTextBox.Size = new Size(89, 20);
		firstValueTextBox.TabIndex = 7;
		secondValueTextBox.Location = new Point(210, 73);
		secondValueTextBox.Name = StringLookup.Lookup(795585073);
		secondValueTextBox.Size = new Size(89, 20);
		secondValueTextBox.TabIndex = 8;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(494, 290);
		Controls.Add(secondValueTextBox);
		Controls.Add(firstValueTextBox);
		Controls.Add(outputTextBox);
		Controls.Add(inputTextBox);
		Controls.Add(outputLabel);
		Controls.Add(separatorLabel);
		Controls.Add(valueLabel);
		Controls.Add(inputLabel);
		Controls.Add(closeButton);
		Name = StringLookup.Lookup(795585056);
		Text = StringLookup.Lookup(795585053);
		Load += ValuesForm_Load;
		ResumeLayout(false);
		PerformLayout();
	}
}
