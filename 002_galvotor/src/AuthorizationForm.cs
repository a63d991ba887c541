using System.Windows.Forms;

/// <summary>
/// The dialog of AuthorizationClient.GetAuthorizationCode: the user pastes the code from the
/// browser login; OK closes it with the code in iCodeID.
/// </summary>
public sealed class AuthorizationForm : Form
{
    public string iCodeID;

    public AuthorizationForm()
    {
        TextBox codeTextBox = new TextBox { Dock = DockStyle.Top };
        Button okButton = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
        okButton.Click += (sender, e) => iCodeID = codeTextBox.Text;
        Controls.Add(codeTextBox);
        Controls.Add(okButton);
        AcceptButton = okButton;
        ClientSize = new System.Drawing.Size(400, 60);
    }
}
