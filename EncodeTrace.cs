/// <summary>
/// Made by LayoutWriter after a page is encoded; it holds nothing that LayoutWriter uses.
/// </summary>
internal sealed class EncodeTrace
{
}
