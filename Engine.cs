/// <summary>
/// The export engine's context types, which LayoutWriter only hands on to the page encoder.
/// </summary>
internal sealed class Engine
{
	internal sealed class ExportContext
	{
	}

	internal sealed class TableLevel
	{
	}
}
