/*
 * Each test sends the writer's output through a TraceListener that is added to Trace.Listeners in
 * the constructor and removed in Dispose, so everything the writer traces collects in one
 * StringBuilder with a '|' after each non-empty piece. Written() returns that text and clears it.
 * The writer already traces its opening node while it is built, so most tests call Written() first
 * to discard that.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Threading;
using Xunit;

public class LayoutWriterTests : IDisposable
{
	private class Collector : TraceListener
	{
		internal StringBuilder Text = new StringBuilder();

		// The hidden strings read as empty, so only the values between them show.
		public override void Write(string message)
		{
			// Skipping empty messages means they add no '|' separator to the collected text.
			if (message.Length > 0)
			{
				Text.Append(message).Append('|');
			}
		}

		public override void WriteLine(string message)
		{
			// No line break is added, so WriteLine output looks the same as Write output in the
			// collected text.
			Write(message);
		}
	}

	private readonly Collector trace = new Collector();

	private readonly Canvas canvas = new Canvas();

	private readonly LayoutModel model = new LayoutModel();

	private readonly LayoutWriter writer;

	public LayoutWriterTests()
	{
		Trace.Listeners.Add(trace);
		writer = new LayoutWriter(canvas, Encoding.ASCII.GetBytes("first line\nsecond line"), new PageSettings(), model, new FontCatalog(), new RenderState(), new ColumnSet());
	}

	public void Dispose()
	{
		Trace.Listeners.Remove(trace);
	}

	private string Written()
	{
		// Only the final separator is dropped, so "595.5|842|" comes back as "595.5|842".
		string text = trace.Text.ToString().TrimEnd('|');
		trace.Text.Clear();
		return text;
	}

	[Fact]
	public void WritesThePageThroughItsParts()
	{
		Assert.Equal(canvas.GetNode(ItemKind.Opening).GetText(), Written());
		writer.WriteSize(595.5f, 842f);
		Assert.Equal("595.5|842", Written());
		Assert.Equal(2, writer.EncodePage(canvas, new PageEncoder(), 0, new Engine.ExportContext(), new Engine.TableLevel(), new EncodeOptions()));
		// 22 is the byte length of the content given to the constructor: 10 for "first line", 1
		// for the newline, 11 for "second line".
		Assert.Equal(22, writer.Output.ContentLength);
		writer.WriteHeader(canvas);
		Assert.Equal(writer.Output.GetText(), Written());
		// The header text written to the trace must carry that content length.
		Assert.Contains("22", writer.Output.GetText());
		writer.WriteFooter(canvas);
		Assert.Equal(canvas.GetNode(ItemKind.Footer).GetText(), Written());
		Assert.NotEqual(canvas.GetNode(ItemKind.Opening).GetText(), canvas.GetNode(ItemKind.Footer).GetText());
	}

	[Fact]
	public void WritesNothingForOneSegment()
	{
		Written();
		model.Segments.Add(new LayoutSegment());
		writer.WriteSegments(canvas);
		// With only one segment nothing is traced, and the segment stays in the model.
		Assert.Equal("", Written());
		Assert.Single(model.Segments);
	}

	[Fact]
	public void PaintsTheSegmentsAfterTheFirstAndKeepsTheLast()
	{
		Written();
		LayoutSegment last = new LayoutSegment { X1 = 1, X2 = 9, Height = 0, Y = 50, Depth = 5, Target = "b" };
		model.Segments.Add(new LayoutSegment { Target = "skipped" });
		model.Segments.Add(new LayoutSegment { X1 = 10, X2 = 90, Height = 12, Y = 100, Depth = 4, Target = "a" });
		model.Segments.Add(last);
		writer.WriteSegments(canvas);
		// With X1 10, X2 90, Y 100, Depth 4 and Height 12, the expected vertical values are 96 and
		// 108. The last segment, with Y 50, Depth 5 and Height 0, gives 50 and 45. The first
		// segment does not appear at all.
		Assert.Equal("10 96 90 108 a|1 50 9 45 b", Written());
		// After writing, only the last segment is left in the model.
		Assert.Equal(new[] { last }, model.Segments);
	}

	[Fact]
	public void WritesSizesWithAPointUnderACommaCulture()
	{
		Written();
		CultureInfo culture = Thread.CurrentThread.CurrentCulture;
		// de-DE uses a comma as the decimal separator, yet the expected text below still uses
		// points.
		Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
		try
		{
			writer.WriteSize(595.5f, 842.25f);
		}
		finally
		{
			// The culture is restored in finally so that a failing write cannot leave the thread
			// in de-DE for later tests.
			Thread.CurrentThread.CurrentCulture = culture;
		}
		Assert.Equal("595.5|842.25", Written());
	}
}
