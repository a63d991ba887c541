/*
 * Holds one user-facing notice (caption, text, creation time, details and severity) and shows it
 * as a modal message box whose icon is chosen from the severity. It can be filled in through its
 * paired getter and setter methods before Show is called.
 */
using System;
using System.Text;
using System.Windows.Forms;

internal sealed class MessageNotice : IReport
{
    #region Fields

    private string m_caption;
    private string m_text;
    /// <summary>
    /// Stamped with local time when the notice is constructed; CreatedAt(value) can replace it.
    /// </summary>
    private DateTime m_date;
    private string m_source;
    private NoticeKind m_level;

    #endregion

    /// <summary>
    /// Default notice: text from the string table entry, error severity and an empty caption;
    /// Details stays null until set.
    /// </summary>
    public MessageNotice()
    {
        this.Text(StringTable.GetString(-1103055505));
        this.Severity(NoticeKind.error);

        this.m_date = System.DateTime.Now;
        this.m_caption = string.Empty;
    }

    /// <summary>
    /// Both constructors set the caption to empty, so a caption must be set explicitly before Show.
    /// </summary>
    public MessageNotice(NoticeKind iconCode, string text)
    {
        this.Text(text);
        this.Severity(iconCode);

        this.m_date = System.DateTime.Now;
        this.m_caption = string.Empty;
    }

    #region Caption property implementation

    public string Caption() { return this.m_caption; }
    public void Caption(string value) { this.m_caption = value; }
    #endregion

    #region Text property implementation

    public string Text() { return this.m_text; }
    public void Text(string value) { this.m_text = value; }
    #endregion

    #region Date property implementation

    public DateTime CreatedAt() { return this.m_date; }
    public void CreatedAt(DateTime value) { this.m_date = value; }
    #endregion

    #region Details property implementation

    public string Details() { return this.m_source; }
    public void Details(string value) { this.m_source = value; }
    #endregion

    #region Severity property implementation

    public NoticeKind Severity() { return this.m_level; }
    public void Severity(NoticeKind value) { this.m_level = value; }
    #endregion

    #region Show method implementation

    public void Show()
    {
        // map code to known Messagebox icons
        MessageBoxIcon icon = MessageBoxIcon.Exclamation;

        // ok maps to the Asterisk icon and error to Hand; any other NoticeKind keeps the
        // Exclamation default.
        switch (this.Severity())
        {
            case NoticeKind.ok: icon = MessageBoxIcon.Asterisk;
                break;
            case NoticeKind.error: icon = MessageBoxIcon.Hand;
                break;
        }
        // Blocks until the user presses OK.
        MessageBox.Show(this.Text(), this.Caption(), MessageBoxButtons.OK, icon);
    }

    #endregion
}
