/// <summary>
/// Holds five header text values behind paired getter and setter methods; every value starts as
/// null and nothing checks what is stored.
/// </summary>
public sealed class TextValues
{
    private string HeaderVersion;
    private string Standard;
    private string TypeVersion;
    private string InstanceIdentifier;
    private string PayloadType;

    public TextValues()
    {
    }

    /// <summary>
    /// Each name has a no-argument overload that reads and a one-argument overload that writes the
    /// same field.
    /// </summary>
    public string First()
    {
        return this.HeaderVersion;
    }

    public void First(string value)
    {
        this.HeaderVersion = value;
    }

    public string Second()
    {
        return this.Standard;
    }

    public void Second(string value)
    {
        this.Standard = value;
    }

    public string Third()
    {
        return this.TypeVersion;
    }

    public void Third(string value)
    {
        this.TypeVersion = value;
    }

    public string Fourth()
    {
        return this.InstanceIdentifier;
    }

    public void Fourth(string value)
    {
        this.InstanceIdentifier = value;
    }

    public string Fifth()
    {
        return this.PayloadType;
    }

    public void Fifth(string value)
    {
        this.PayloadType = value;
    }
}
