/// <summary>
/// The value of ImportService job 11: the file's CRC-32, as its twin galvotor.Digipoort.CalculateCRC
/// computes it for the dispatcher's GetFileCRC.
/// </summary>
internal static class ValueFormatter
{
    public static string Format(string filePath) => galvotor.Digipoort.CalculateCRC.GetFileCrc32(filePath);
}
