/// <summary>
/// The kinds of node that a canvas holds one of: those that LayoutWriter's opening and footer
/// name.
/// </summary>
internal enum ItemKind
{
	Opening,
	Footer
}
