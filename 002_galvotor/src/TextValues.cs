/// <summary>
/// Holds five independent text values, each read and written through a pair of same-named
/// overloads: the no-argument form returns the value and the one-argument form stores it. All start
/// as null and are stored exactly as given, with no validation or link between them.
/// </summary>
public sealed class TextValues
{
    private string headerVersion;
    private string standard;
    private string typeVersion;
    private string instanceIdentifier;
    private string payloadType;

    public TextValues()
    {
    }

    public string HeaderVersion()
    {
        return this.headerVersion;
    }

    public void HeaderVersion(string value)
    {
        this.headerVersion = value;
    }

    public string Standard()
    {
        return this.standard;
    }

    public void Standard(string value)
    {
        this.standard = value;
    }

    public string TypeVersion()
    {
        return this.typeVersion;
    }

    public void TypeVersion(string value)
    {
        this.typeVersion = value;
    }

    public string InstanceIdentifier()
    {
        return this.instanceIdentifier;
    }

    public void InstanceIdentifier(string value)
    {
        this.instanceIdentifier = value;
    }

    public string PayloadType()
    {
        return this.payloadType;
    }

    public void PayloadType(string value)
    {
        this.payloadType = value;
    }
}
