/// <summary>
/// Adler-32 (RFC 1950) of the bytes added with Update(buf, off, len).
/// </summary>
internal sealed class AdlerChecksum
{
	private long a = 1;

	private long b;

	internal void Update(byte[] buf, int off, int len)
	{
		for (int i = off; i < off + len; i++)
		{
			a = (a + buf[i]) % 65521;
			b = (b + a) % 65521;
		}
	}

	/// <summary>
	/// Returns the checksum of the bytes added since the last call, and starts again.
	/// </summary>
	internal long TakeValue()
	{
		long result = (b << 16) | a;
		a = 1;
		b = 0;
		return result;
	}
}
