using System.Globalization;

/// <summary>
/// A node of a canvas. The canvas numbers each node when it is made, and GetText gives that number
/// as the node's text.
/// </summary>
internal class NodeBase
{
	private int number;

	internal NodeBase(Canvas owner)
	{
		number = owner.NextNumber();
	}

	internal virtual string GetText()
	{
		return number.ToString(CultureInfo.InvariantCulture);
	}
}
