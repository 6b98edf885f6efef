using System.Globalization;

/// <summary>
/// Paints one layout segment: its rectangle and its target, given as text by GetText.
/// </summary>
internal sealed class SegmentPainter : NodeBase
{
	private float[] rectangle = new float[4];

	private string target;

	internal SegmentPainter(Canvas owner, LayoutModel model)
		: base(owner)
	{
	}

	internal void SetRectangle(float x1, float y1, float x2, float y2)
	{
		rectangle = new float[4] { x1, y1, x2, y2 };
	}

	internal void SetTarget(string segmentTarget)
	{
		target = segmentTarget;
	}

	internal override string GetText()
	{
		return string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3} {4}", rectangle[0], rectangle[1], rectangle[2], rectangle[3], target);
	}
}
