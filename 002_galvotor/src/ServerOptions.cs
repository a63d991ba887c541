public sealed class ServerOptions
{
    private string server;
    private string database;
    private string userName;
    private string secret;
    private int timeout;
    private int retryCount;
    private bool enabled;
    private string label = StringLookup.Lookup(795557793);

    public string Label() => label;
    public void Label(string value) => label = value;

    public string Server() => server;
    public void Server(string value) => server = value;

    public string Database() => database;
    public void Database(string value) => database = value;

    public string UserName() => userName;
    public void UserName(string value) => userName = value;

    public string Secret() => secret;
    public void Secret(string value) => secret = value;

    public int Timeout() => timeout;
    public void Timeout(int value) => timeout = value;

    public int RetryCount() => retryCount;
    public void RetryCount(int value) => retryCount = value;

    public bool Enabled() => enabled;
    public void Enabled(bool value) => enabled = value;

    /// <summary>
    /// Returns the acceptance gateway address when enabled and an empty string otherwise.
    /// </summary>
    public string DescribeFlag()
    {
        if (Enabled())
        {
            return "https://www.digipoort.acceptatie.overheid.nl";
        }

        return string.Empty;
    }
}
