/// <summary>
/// Stand-in for the page-content renderer (fonts, character maps, columns, tables), which is not
/// rebuilt. It takes the page's plain text as the encoded content: ContentLength is that content's
/// length in bytes, and Encode returns the number of text lines in it. The other inputs are not used.
/// </summary>
internal sealed class PageEncoder
{
	internal int ContentLength;

	internal int Encode(Canvas canvas, byte[] plainText, FontCatalog fonts, RenderState state, ColumnSet columns, PageSettings page, LayoutModel layout, int ctm, Engine.ExportContext context, Engine.TableLevel level, EncodeOptions options)
	{
		ContentLength = plainText.Length;
		int lines = (plainText.Length == 0) ? 0 : 1;
		foreach (byte value in plainText)
		{
			if (value == (byte)'\n')
			{
				lines++;
			}
		}
		return lines;
	}
}
