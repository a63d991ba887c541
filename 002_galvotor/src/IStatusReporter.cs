/// <summary>
/// The result every handler hands back to DigipoortClient: an outcome, a report text, a caption
/// (Detail) and extra information (Message), each set and read through a method pair.
/// </summary>
internal interface IStatusReporter
{
    void Report(Outcome value);
    void Report(string value);
    string Report();
    void Detail(string value);
    string Detail();
    void Message(string value);
    string Message();
    Outcome Status();
}

internal enum Outcome
{
    Ok,
    error
}
