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
		ProgressHandler n = progressHandler;
		while (true)
		{
			ProgressHandler n2 = n;
			object obj = Delegate.Combine(n2, cb);
			n = Interlocked.CompareExchange(ref progressHandler, obj as ProgressHandler, n2);
			if (n == n2)
			{
				break;
			}
		}
	}

	internal void RemoveProgress(ProgressHandler cb)
	{
		ProgressHandler n = progressHandler;
		while (true)
		{
			ProgressHandler n2 = n;
			object obj = Delegate.Remove(n2, cb);
			n = Interlocked.CompareExchange(ref progressHandler, obj as ProgressHandler, n2);
			if (n == n2)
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
		int num;
		ArrayList arrayList = new ArrayList();
		if (Selection == null || Selection.Length == 0)
		{
			for (int i = 0; i < Count; i++)
			{
				arrayList.Add(i);
			}
		}
		else
		{
			char[] separator = new char[3] { ',', ' ', ';' };
			string[] array = Selection.Split(separator, StringSplitOptions.RemoveEmptyEntries);
			foreach (string text in array)
			{
				if (System.Text.RegularExpressions.Regex.IsMatch(text, ResourceStrings.tl(952391398)))
				{
					char[] separator2 = new char[1] { '-' };
					num = int.Parse(text.Split(separator2)[0]);
					char[] separator3 = new char[1] { '-' };
					int num2 = int.Parse(text.Split(separator3)[1]);
					if (num <= num2)
					{
						while (num <= num2)
						{
							arrayList.Add(num - 1);
							num++;
						}
					}
					continue;
				}
				arrayList.Add(int.Parse(text) - 1);
			}
		}
		return arrayList.ToArray(typeof(int)) as int[];
	}

	public void LoadFile(string inFile)
	{
		FileName = inFile;
		FileStream fileStream = File.OpenRead(inFile);
		try
		{
			PageReader reader = new PageReader(fileStream);
			reader.ajm(new ProgressHandler(OnProgress));
			reader.ajm();
			Count = reader.byi();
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
		reader.ajm(new ProgressHandler(OnProgress));
		reader.ajm();
		Count = reader.byi();
		memoryStream.Close();
	}

	private void OnProgress(int count, int index)
	{
		progressHandler(count, index);
	}
}
