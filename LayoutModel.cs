using System.Collections.Generic;

/// <summary>
/// The layout of a page: its segments, in order.
/// </summary>
internal sealed class LayoutModel
{
	internal List<LayoutSegment> Segments = new List<LayoutSegment>();
}
