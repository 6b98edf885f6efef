using System.Globalization;

/// <summary>
/// The node of a page's encoded content; bas is the content's length that the encoder reported.
/// </summary>
internal sealed class OutputState : NodeBase
{
	internal int bas;

	internal OutputState(Canvas owner)
		: base(owner)
	{
	}

	internal override string akj()
	{
		return base.akj() + " " + bas.ToString(CultureInfo.InvariantCulture);
	}
}
