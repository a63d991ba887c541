/// <summary>
/// Holds a service URL, user name, password and domain in plain fields. Each field is read by a
/// parameterless method and written by a same-named overload that takes the value, and all of them
/// start null.
/// </summary>
public sealed class ServiceCredentials
{
    string url;
    string username;
    string password;
    string domain;

    public ServiceCredentials()
    {
    }

    public string Url() => url;
    public void Url(string value) => url = value;

    public string Username() => username;
    public void Username(string value) => username = value;

    public string Password() => password;
    public void Password(string value) => password = value;

    public string Domain() => domain;
    public void Domain(string value) => domain = value;
}
