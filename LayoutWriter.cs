/// <summary>
/// Writes parts of a page to TraceLog in a fixed text layout, each part wrapped in markers taken
/// from ResourceStrings. The constructor keeps the page's text, settings, layout model, fonts,
/// render state and columns, creates the OutputState and writes the opening node at once, so the
/// opening comes before any other part. EncodePage passes the kept state to a PageEncoder and
/// records its content length in Output, whose text WriteHeader prints. WriteSegments prints the
/// extra layout segments and then drops them from the model.
/// </summary>
internal sealed class LayoutWriter : NodeBase
{
	private byte[] plainText;

	private PageSettings pageSettings;

	private LayoutModel layoutModel;

	private FontCatalog fontCatalog;

	private RenderState renderState;

	private ColumnSet columns;

	internal OutputState Output;

	internal LayoutWriter(Canvas canvas, byte[] text, PageSettings settings, LayoutModel model, FontCatalog fonts, RenderState state, ColumnSet columnSet)
		: base(canvas)
	{
		pageSettings = settings;
		layoutModel = model;
		fontCatalog = fonts;
		renderState = state;
		columns = columnSet;
		Output = new OutputState(canvas);
		plainText = text;
		TraceLog.Write(ResourceStrings.tl(952411285));
		WriteOpening(canvas);
	}

	internal void WriteHeader(Canvas canvas)
	{
		TraceLog.Write(ResourceStrings.tl(952411384));
		TraceLog.Write(Output.GetText());
		TraceLog.Write(ResourceStrings.tl(952419834));
	}

	private void WriteOpening(Canvas canvas)
	{
		TraceLog.Write(ResourceStrings.tl(952411337));
		TraceLog.Write(canvas.GetNode(ItemKind.Opening).GetText());
		TraceLog.Write(ResourceStrings.tl(952419834));
	}

	internal void WriteSize(float x, float y)
	{
		TraceLog.Write(ResourceStrings.tl(952411352));
		// Both coordinates use the same format string and the invariant culture, so the decimal
		// separator does not depend on the machine's locale.
		TraceLog.Write(x.ToString(ResourceStrings.tl(952419363), System.Globalization.CultureInfo.InvariantCulture));
		TraceLog.Write(ResourceStrings.tl(952425850));
		TraceLog.Write(y.ToString(ResourceStrings.tl(952419363), System.Globalization.CultureInfo.InvariantCulture));
		TraceLog.Write(ResourceStrings.tl(952411170));
	}

	internal void WriteFooter(Canvas canvas)
	{
		TraceLog.Write(ResourceStrings.tl(952411195));
		TraceLog.Write(canvas.GetNode(ItemKind.Footer).GetText());
		TraceLog.Write(ResourceStrings.tl(952419834));
	}

	internal int EncodePage(Canvas canvas, PageEncoder encoder, int ctm, Engine.ExportContext context, Engine.TableLevel tableLevel, EncodeOptions options)
	{
		int result = encoder.Encode(canvas, plainText, fontCatalog, renderState, columns, pageSettings, layoutModel, ctm, context, tableLevel, options);
		new EncodeTrace();
		// Output takes the encoder's ContentLength only after Encode has run, so it reflects this
		// page.
		Output.ContentLength = encoder.ContentLength;
		return result;
	}

	internal void WriteSegments(Canvas canvas)
	{
		int count = layoutModel.Segments.Count;
		// With zero or one segment nothing is written, not even the surrounding markers.
		if (count <= 1)
		{
			return;
		}
		TraceLog.Write(ResourceStrings.tl(952411145));
		// Segment 0 is skipped here and is never painted.
		for (int i = 1; i < count; i++)
		{
			LayoutSegment segment = layoutModel.Segments[i];
			SegmentPainter painter = new SegmentPainter(canvas, layoutModel);
			// A positive Height spans Y - Depth to Y - Depth + Height, e.g. Y 100, Depth 4, Height
			// 12 gives 96 to 108; otherwise the box runs from Y down to Y - Depth, here 100 to 96.
			if (segment.Height > 0f)
			{
				painter.SetRectangle(segment.X1, segment.Y - segment.Depth, segment.X2, segment.Y - segment.Depth + segment.Height);
			}
			else
			{
				painter.SetRectangle(segment.X1, segment.Y, segment.X2, segment.Y - segment.Depth);
			}
			painter.SetTarget(segment.Target);
			TraceLog.Write(painter.GetText());
			TraceLog.Write(ResourceStrings.tl(952425850));
		}
		// Removing index 0 count - 1 times leaves only the last segment; with 3 segments, the old
		// segment 2 stays as segment 0.
		for (int j = 1; j < count; j++)
		{
			layoutModel.Segments.RemoveAt(0);
		}
		TraceLog.Write(ResourceStrings.tl(952411166));
	}
}
