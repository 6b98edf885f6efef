/// <summary>
/// One segment of a page's layout: LayoutWriter places its rectangle from X1 and X2 across, and
/// from Y, Depth and Height upright; Target is painted with it.
/// </summary>
internal sealed class LayoutSegment
{
	internal float X1;

	internal float X2;

	internal float Height;

	internal float Y;

	internal float Depth;

	internal string Target;
}
