using System.Globalization;

/// <summary>
/// A node of a canvas. The canvas numbers each node when it is made, and akj gives that number as
/// the node's text.
/// </summary>
internal class NodeBase
{
	internal int Number;

	internal NodeBase(Canvas owner)
	{
		Number = owner.NextNumber();
	}

	internal virtual string akj()
	{
		return Number.ToString(CultureInfo.InvariantCulture);
	}
}
