/// <summary>
/// Computes a 32-bit FNV-1a hash over UTF-16 chars; null yields 0, empty yields 2166136261.
/// </summary>
internal sealed class Fnv1aHasher
{
	internal static uint ComputeHash(string text)
	{
		uint hash = 0;
		if (text != null)
		{
			hash = 2166136261u;
			for (int index = 0; index < text.Length; index++)
			{
				hash = (text[index] ^ hash) * 16777619u;
			}
		}
		return hash;
	}
}
