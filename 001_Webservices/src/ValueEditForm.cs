/*
 * A fixed-layout WinForms dialog that shows two strings in text boxes and closes on the button.
 * InitializeComponent builds the controls, and Load copies the public fields into them.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

public sealed class ValueEditForm : Form
{
    public string ItemName;
    public string ItemValue;
    private IContainer components;
    private Button closeButton;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private TextBox subjectTextBox;
    private TextBox thumbprintTextBox;
    private TextBox privateTextBox;
    private TextBox signAlgoTextBox;

    public ValueEditForm()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// ItemName and ItemValue must be set before the form is shown, because they are copied only
    /// once, here on Load.
    /// </summary>
    private void ValueEditForm_Load(object sender, EventArgs e)
    {
        subjectTextBox.Text = ItemName;
        thumbprintTextBox.Text = ItemValue;
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Disposes the designer container only when disposing is true and the container exists.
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
        this.label3 = new Label();
        this.label4 = new Label();
        this.label5 = new Label();
        this.label6 = new Label();
        this.subjectTextBox = new TextBox();
        this.thumbprintTextBox = new TextBox();
        this.privateTextBox = new TextBox();
        this.signAlgoTextBox = new TextBox();
        SuspendLayout();
        // 
        // closeButton
        // 
        closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        closeButton.Location = new System.Drawing.Point(407, 255);
        closeButton.Name = "Close";
        closeButton.Size = new System.Drawing.Size(75, 23);
        closeButton.TabIndex = 0;
        closeButton.Text = "Close";
        closeButton.UseVisualStyleBackColor = true;
        closeButton.Click += new EventHandler(closeButton_Click);
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Location = new System.Drawing.Point(12, 27);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(43, 13);
        label3.TabIndex = 1;
        label3.Text = "Subject";
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Location = new System.Drawing.Point(12, 81);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(58, 13);
        label4.TabIndex = 2;
        label4.Text = "Algoritm";
        // 
        // label5
        // 
        label5.AutoSize = true;
        label5.Location = new System.Drawing.Point(181, 80);
        label5.Name = "label5";
        label5.Size = new System.Drawing.Size(23, 13);
        label5.TabIndex = 3;
        label5.Text = "SSL";
        // 
        // label6
        // 
        label6.AutoSize = true;
        label6.Location = new System.Drawing.Point(12, 55);
        label6.Name = "label6";
        label6.Size = new System.Drawing.Size(35, 13);
        label6.TabIndex = 4;
        label6.Text = "Value";
        // 
        // subjectTextBox
        // 
        this.subjectTextBox.Location = new System.Drawing.Point(84, 20);
        this.subjectTextBox.Name = "subjectTextBox";
        this.subjectTextBox.Size = new System.Drawing.Size(398, 20);
        this.subjectTextBox.TabIndex = 5;
        // 
        // thumbprintTextBox
        // 
        this.thumbprintTextBox.Location = new System.Drawing.Point(84, 48);
        this.thumbprintTextBox.Name = "thumbprintTextBox";
        this.thumbprintTextBox.Size = new System.Drawing.Size(398, 20);
        this.thumbprintTextBox.TabIndex = 6;
        // 
        // privateTextBox
        // 
        this.privateTextBox.Location = new System.Drawing.Point(86, 74);
        this.privateTextBox.Name = "privateTextBox";
        this.privateTextBox.Size = new System.Drawing.Size(89, 20);
        this.privateTextBox.TabIndex = 7;
        // 
        // signAlgoTextBox
        // 
        this.signAlgoTextBox.Location = new System.Drawing.Point(210, 73);
        this.signAlgoTextBox.Name = "signAlgoTextBox";
        this.signAlgoTextBox.Size = new System.Drawing.Size(89, 20);
        this.signAlgoTextBox.TabIndex = 8;
        // 
        // ValueEditForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(494, 290);
        Controls.Add(this.signAlgoTextBox);
        Controls.Add(this.privateTextBox);
        Controls.Add(this.thumbprintTextBox);
        Controls.Add(this.subjectTextBox);
        Controls.Add(label6);
        Controls.Add(label5);
        Controls.Add(label4);
        Controls.Add(label3);
        Controls.Add(closeButton);
        Name = "certificateForm";
        Text = "Certificate";
        Load += new EventHandler(ValueEditForm_Load);
        ResumeLayout(false);
        PerformLayout();
    }
}
