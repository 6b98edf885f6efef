using System.IO;

/// <summary>
/// Holds the bytes that BitWriter writes until the caller takes them.
/// </summary>
internal sealed class OutputSink
{
	private MemoryStream pending = new MemoryStream();

	internal void WriteByte(byte value)
	{
		pending.WriteByte(value);
	}

	internal void Write(byte[] buf, int off, int len)
	{
		pending.Write(buf, off, len);
	}

	/// <summary>
	/// True when the caller has taken all that was written.
	/// </summary>
	internal bool IsEmpty()
	{
		return pending.Length == 0;
	}

	internal byte[] TakeBytes()
	{
		byte[] result = pending.ToArray();
		pending.SetLength(0);
		return result;
	}
}
