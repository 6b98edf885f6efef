/// <summary>
/// The code's own strings are hidden behind ids, and they stay hidden: no decoder is written, and
/// tl returns an empty string for every id.
/// </summary>
internal static class ResourceStrings
{
	internal static string tl(int id)
	{
		return string.Empty;
	}
}
