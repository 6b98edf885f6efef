/// <summary>
/// One segment of a page's layout: the values LayoutWriter places its rectangle from, between X1
/// and X2 across and from Y, Depth below it and Height, and its target.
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
