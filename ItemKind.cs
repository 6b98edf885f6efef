/// <summary>
/// The kinds of node that a canvas holds one of.
/// </summary>
internal enum ItemKind
{
	byu,
	bzc
}
