/// <summary>
/// Handed on by LayoutWriter to the page encoder; it holds nothing that LayoutWriter uses.
/// </summary>
internal sealed class EncodeOptions
{
}
