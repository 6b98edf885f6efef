/// <summary>
/// One segment of a page's layout: the values LayoutWriter places its rectangle from (abm to abq),
/// and its target (abl).
/// </summary>
internal sealed class LayoutSegment
{
	internal float abm;

	internal float abn;

	internal float abo;

	internal float abp;

	internal float abq;

	internal string abl;
}
