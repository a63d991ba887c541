/// <summary>
/// The code's hidden string table. The table itself is not part of the source, so nothing is
/// decoded here: Lookup(n) answers the number n itself as text.
/// </summary>
internal static class StringLookup
{
    public static string Lookup(int n)
    {
        return n.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
