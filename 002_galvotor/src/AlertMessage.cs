/// <summary>
/// Holds an alert's outcome, main text, detail, message and creation time, and shows it to the user
/// in a Windows Forms message box. Callers using IStatusReporter set and read these values through
/// overloaded pairs that map straight onto the public properties. Report() then displays Text, with
/// Detail as the box's caption. Message is stored and returned but never shown.
/// </summary>
internal sealed class AlertMessage : IStatusReporter
{
    private string detail;

    private string text;

    private System.DateTime timestamp;

    private string message;

    private Outcome result;

    public AlertMessage()
    {
        // Without arguments the alert starts as an error whose text comes from StringLookup;
        // Message stays null until it is set.
        Text = StringLookup.Lookup(795588692);
        Result = Outcome.error;
        // The timestamp is local time at construction and is not refreshed when Report() runs.
        timestamp = System.DateTime.Now;
        detail = string.Empty;
    }

    public AlertMessage(Outcome result, string text)
    {
        Text = text;
        Result = result;
        timestamp = System.DateTime.Now;
        detail = string.Empty;
    }

    public string Detail
    {
        get
        {
            return detail;
        }
        set
        {
            detail = value;
        }
    }

    public string Text
    {
        get
        {
            return text;
        }
        set
        {
            text = value;
        }
    }

    public System.DateTime Timestamp
    {
        get
        {
            return timestamp;
        }
        set
        {
            timestamp = value;
        }
    }

    public string Message
    {
        get
        {
            return message;
        }
        set
        {
            message = value;
        }
    }

    public Outcome Result
    {
        get
        {
            return result;
        }
        set
        {
            result = value;
        }
    }

    public void Report()
    {
        // Exclamation stays the icon for any Outcome other than Ok or error.
        System.Windows.Forms.MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Exclamation;
        switch (Result)
        {
            case Outcome.Ok:
                icon = System.Windows.Forms.MessageBoxIcon.Asterisk;
                break;
            case Outcome.error:
                icon = System.Windows.Forms.MessageBoxIcon.Hand;
                break;
        }

        // Detail goes in the caption slot, so it titles the box rather than joining the body; the
        // call blocks until OK is clicked.
        System.Windows.Forms.MessageBox.Show(Text, Detail, System.Windows.Forms.MessageBoxButtons.OK, icon);
    }

    // The callers use the reporter through IStatusReporter's method pairs.
    void IStatusReporter.Report(Outcome value) => Result = value;
    /// <summary>
    /// With an argument these members set a property, and without one they return it; the string
    /// overload of Report writes Text, not Result.
    /// </summary>
    void IStatusReporter.Report(string value) => Text = value;
    string IStatusReporter.Report() => Text;
    void IStatusReporter.Detail(string value) => Detail = value;
    string IStatusReporter.Detail() => Detail;
    void IStatusReporter.Message(string value) => Message = value;
    string IStatusReporter.Message() => Message;
    Outcome IStatusReporter.Status() => Result;
}
