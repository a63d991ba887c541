/// <summary>
/// Holds connection and query settings as pairs of methods, where the call with a value sets it and
/// the call without one reads it. Only the function name has a starting value, taken from
/// StringLookup; the others start as null, zero or false. AcceptanceAddress returns the fixed
/// acceptance host when enabled and an empty string otherwise.
/// </summary>
public sealed class ServerOptions
{
    private string server;
    private string database;
    private string segments;
    private string whereClause;
    private int timeout;
    private int retryCount;
    private bool enabled;
    private string functionName = StringLookup.Lookup(795557793);

    public string FunctionName() => functionName;
    public void FunctionName(string value) => functionName = value;

    public string Server() => server;
    public void Server(string value) => server = value;

    public string Database() => database;
    public void Database(string value) => database = value;

    public string Segments() => segments;
    public void Segments(string value) => segments = value;

    public string WhereClause() => whereClause;
    public void WhereClause(string value) => whereClause = value;

    public int Timeout() => timeout;
    public void Timeout(int value) => timeout = value;

    public int RetryCount() => retryCount;
    public void RetryCount(int value) => retryCount = value;

    public bool Enabled() => enabled;
    public void Enabled(bool value) => enabled = value;

    public string AcceptanceAddress()
    {
        if (Enabled())
        {
            return "https://www.digipoort.acceptatie.overheid.nl";
        }

        return string.Empty;
    }
}
