/*
 * Extension that trims surrounding whitespace from a string and then strips any newline sequences
 * still left at either end, trimming again after each removal.
 */
namespace galvotor.Digipoort.Core.ExtensionMethods
{
    public static class TextExtensions
    {
        public static string TrimNewLines(this string s)
        {
            s = s.Trim();
            while (s.StartsWith(System.Environment.NewLine))
                s = s.Substring(2).Trim();

            while (s.EndsWith(System.Environment.NewLine))
                s = s.Substring(0, s.Length - 2).Trim();

            return s;
        }
    }
}
