using System;
using System.Collections;
using System.IO;
using System.Threading;

internal sealed class RangeSelector
{
	private ProgressHandler progressHandler;

	public string FileName;

	internal string Selection;

	public int Count;

	public RangeSelector()
	{
		// Starting with a no-op handler keeps progressHandler non-null, so OnProgress can call it
		// without a check. Outside code cannot remove this private method.
		progressHandler = IgnoreProgress;
	}

	private void IgnoreProgress(int count, int index)
	{
	}

	internal void AddProgress(ProgressHandler cb)
	{
		// This is a lock-free add. It retries until no other thread has replaced the handler
		// between the read and the CompareExchange, so concurrent adds and removes are not lost.
		ProgressHandler current = progressHandler;
		while (true)
		{
			ProgressHandler expected = current;
			current = Interlocked.CompareExchange(ref progressHandler, (ProgressHandler)Delegate.Combine(expected, cb), expected);
			if (current == expected)
			{
				break;
			}
		}
	}

	internal void RemoveProgress(ProgressHandler cb)
	{
		ProgressHandler current = progressHandler;
		while (true)
		{
			ProgressHandler expected = current;
			current = Interlocked.CompareExchange(ref progressHandler, (ProgressHandler)Delegate.Remove(expected, cb), expected);
			if (current == expected)
			{
				break;
			}
		}
	}

	/// <summary>
	/// Selection holds 1-based page numbers and ranges, separated by commas, spaces or semicolons;
	/// the result is 0-based. "1,3-4" gives {0,2,3}. An empty or null selection gives 0..Count-1.
	/// Order and duplicates are kept, values are not checked against Count, a range whose start is
	/// past its end selects nothing, and a non-numeric token throws FormatException.
	/// </summary>
	public int[] GetSelectedIndices()
	{
		ArrayList indices = new ArrayList();
		if (Selection == null || Selection.Length == 0)
		{
			for (int i = 0; i < Count; i++)
			{
				indices.Add(i);
			}
		}
		else
		{
			char[] separator = new char[3] { ',', ' ', ';' };
			string[] tokens = Selection.Split(separator, StringSplitOptions.RemoveEmptyEntries);
			foreach (string text in tokens)
			{
				if (System.Text.RegularExpressions.Regex.IsMatch(text, ResourceStrings.tl(952391398)))
				{
					int first = int.Parse(text.Split('-')[0]);
					int last = int.Parse(text.Split('-')[1]);
					while (first <= last)
					{
						indices.Add(first - 1);
						first++;
					}
					continue;
				}
				indices.Add(int.Parse(text) - 1);
			}
		}
		return (int[])indices.ToArray(typeof(int));
	}

	public void LoadFile(string inFile)
	{
		FileName = inFile;
		FileStream fileStream = File.OpenRead(inFile);
		try
		{
			PageReader reader = new PageReader(fileStream);
			reader.AddProgress(OnProgress);
			reader.Read();
			Count = reader.GetPageCount();
		}
		finally
		{
			fileStream.Close();
		}
	}

	public void LoadBytes(byte[] inBuffer)
	{
		MemoryStream memoryStream = new MemoryStream(inBuffer);
		PageReader reader = new PageReader(memoryStream);
		reader.AddProgress(OnProgress);
		reader.Read();
		Count = reader.GetPageCount();
		memoryStream.Close();
	}

	private void OnProgress(int count, int index)
	{
		progressHandler(count, index);
	}
}
