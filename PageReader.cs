using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

/// <summary>
/// Counts the pages of a PDF: its page objects (/Type /Page), not the /Pages tree nodes. A stream
/// that holds no PDF header has no pages.
/// </summary>
internal sealed class PageReader
{
	private Stream stream;

	private ProgressHandler progressHandler;

	private int pageCount;

	internal PageReader(Stream inStream)
	{
		stream = inStream;
	}

	internal void AddProgress(ProgressHandler cb)
	{
		progressHandler = (ProgressHandler)Delegate.Combine(progressHandler, cb);
	}

	internal void Read()
	{
		MemoryStream memoryStream = new MemoryStream();
		stream.CopyTo(memoryStream);
		// Latin-1 maps every byte to one char, so binary streams don't disturb the search.
		string text = Encoding.GetEncoding(28591).GetString(memoryStream.ToArray());
		pageCount = 0;
		if (text.IndexOf("%PDF-", StringComparison.Ordinal) >= 0)
		{
			pageCount = Regex.Matches(text, @"/Type\s*/Page(?![A-Za-z])").Count;
		}
		for (int i = 0; i < pageCount; i++)
		{
			if (progressHandler != null)
			{
				progressHandler(pageCount, i);
			}
		}
	}

	internal int GetPageCount()
	{
		return pageCount;
	}
}
