/// <summary>
/// Five unnamed text fields with read and write overloads. The values start as null.
/// </summary>
internal sealed class ContactFields
{
    private string first;
    private string second;
    private string third;
    private string fourth;
    private string fifth;

    public ContactFields()
    {
    }

    public string First()
    {
        return this.first;
    }

    public void First(string value)
    {
        this.first = value;
    }

    public string Second()
    {
        return this.second;
    }

    public void Second(string value)
    {
        this.second = value;
    }

    public string Third()
    {
        return this.third;
    }

    public void Third(string value)
    {
        this.third = value;
    }

    public string Fourth()
    {
        return this.fourth;
    }

    public void Fourth(string value)
    {
        this.fourth = value;
    }

    public string Fifth()
    {
        return this.fifth;
    }

    public void Fifth(string value)
    {
        this.fifth = value;
    }
}
