using System.Globalization;

/// <summary>
/// The node of a page's encoded content; ContentLength is the content's length that the encoder
/// reported.
/// </summary>
internal sealed class OutputState : NodeBase
{
	internal int ContentLength;

	internal OutputState(Canvas owner)
		: base(owner)
	{
	}

	internal override string GetText()
	{
		return base.GetText() + " " + ContentLength.ToString(CultureInfo.InvariantCulture);
	}
}
