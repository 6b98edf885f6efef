internal sealed class LayoutWriter : NodeBase
{
	private byte[] plainText;

	private PageSettings pageSettings;

	private LayoutModel layoutModel;

	private FontCatalog fontCatalog;

	private RenderState renderState;

	private ColumnSet columns;

	internal OutputState Output;

	/// <summary>
	/// The opening markup is written here, so it always comes before anything the later Write calls
	/// emit.
	/// </summary>
	internal LayoutWriter(Canvas blob, byte[] plainTextBIN, PageSettings pageSize, LayoutModel info, FontCatalog dictionaryProxy, RenderState cmapCache, ColumnSet hc)
		: base(blob)
	{
		pageSettings = pageSize;
		layoutModel = info;
		fontCatalog = dictionaryProxy;
		renderState = cmapCache;
		columns = hc;
		Output = new OutputState(blob);
		plainText = plainTextBIN;
		TraceLog.bhf(ResourceStrings.tl(952411285));
		WriteOpening(blob);
	}

	internal void WriteHeader(Canvas gh)
	{
		TraceLog.bhf(ResourceStrings.tl(952411384));
		TraceLog.bhf(Output.akj());
		TraceLog.bhf(ResourceStrings.tl(952419834));
	}

	private void WriteOpening(Canvas gh)
	{
		TraceLog.bhf(ResourceStrings.tl(952411337));
		TraceLog.bhf(gh.blv(ItemKind.byu).akj());
		TraceLog.bhf(ResourceStrings.tl(952419834));
	}

	internal void WriteSize(float x, float y)
	{
		TraceLog.bhf(ResourceStrings.tl(952411352));
		// CultureInfo(string.Empty) is the invariant culture, so the decimal separator stays '.'
		// whatever the machine's locale is.
		TraceLog.bhf(x.ToString(ResourceStrings.tl(952419363), new System.Globalization.CultureInfo(string.Empty)));
		TraceLog.bhf(ResourceStrings.tl(952425850));
		TraceLog.bhf(y.ToString(ResourceStrings.tl(952419363), new System.Globalization.CultureInfo(string.Empty)));
		TraceLog.bhf(ResourceStrings.tl(952411170));
	}

	internal void WriteFooter(Canvas gh)
	{
		TraceLog.bhf(ResourceStrings.tl(952411195));
		TraceLog.bhf(gh.blv(ItemKind.bzc).akj());
		TraceLog.bhf(ResourceStrings.tl(952419834));
	}

	internal int EncodePage(Canvas gh, PageEncoder eo, int ctm, Engine.ExportContext querier, Engine.TableLevel cyf, EncodeOptions validator)
	{
		int result = eo.cbn(gh, plainText, fontCatalog, renderState, columns, pageSettings, layoutModel, ctm, querier, cyf, validator);
		new EncodeTrace();
		Output.bas = eo.bbp;
		return result;
	}

	internal void WriteSegments(Canvas gh)
	{
		int count = layoutModel.lv.Count;
		// With zero or one segment nothing is written, not even the enclosing markup.
		if (count <= 1)
		{
			return;
		}
		TraceLog.bhf(ResourceStrings.tl(952411145));
		// Index 0 is skipped; only segments after the first are painted.
		for (int i = 1; i < count; i++)
		{
			LayoutSegment segment = layoutModel.lv[i];
			SegmentPainter painter = new SegmentPainter(gh, layoutModel);
			if (segment.abo > 0f)
			{
				painter.jp(segment.abm, segment.abp - segment.abq, segment.abn, segment.abp - segment.abq + segment.abo);
			}
			else
			{
				painter.jp(segment.abm, segment.abp, segment.abn, segment.abp - segment.abq);
			}
			painter.jp(segment.abl);
			TraceLog.bhf(painter.akj());
			TraceLog.bhf(ResourceStrings.tl(952425850));
		}
		// This removes count-1 entries from the front, so only the last segment stays. For
		// example, with 4 segments the former index 3 becomes index 0.
		for (int j2 = 1; j2 < count; j2++)
		{
			layoutModel.lv.RemoveAt(0);
		}
		TraceLog.bhf(ResourceStrings.tl(952411166));
	}
}
