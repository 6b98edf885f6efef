/// <summary>
/// Writes text to the trace (System.Diagnostics.Trace), where a caller's listener gets it.
/// </summary>
internal static class TraceLog
{
	internal static void Write(string text)
	{
		System.Diagnostics.Trace.Write(text);
	}
}
