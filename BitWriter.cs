using System.Collections.Generic;

/// <summary>
/// Writes deflate blocks (RFC 1951) into an OutputSink. Literals and matches are tallied until a
/// block is written, in the fixed Huffman code (RFC 1951 3.2.6), or stored where that is smaller.
/// Bits go out least significant first; after the last block they are flushed to a whole byte.
/// </summary>
internal sealed class BitWriter
{
	private static readonly int[] LengthBase = new int[29]
	{
		3, 4, 5, 6, 7, 8, 9, 10, 11, 13,
		15, 17, 19, 23, 27, 31, 35, 43, 51, 59,
		67, 83, 99, 115, 131, 163, 195, 227, 258
	};

	private static readonly int[] LengthExtra = new int[29]
	{
		0, 0, 0, 0, 0, 0, 0, 0, 1, 1,
		1, 1, 2, 2, 2, 2, 3, 3, 3, 3,
		4, 4, 4, 4, 5, 5, 5, 5, 0
	};

	private static readonly int[] DistanceBase = new int[30]
	{
		1, 2, 3, 4, 5, 7, 9, 13, 17, 25,
		33, 49, 65, 97, 129, 193, 257, 385, 513, 769,
		1025, 1537, 2049, 3073, 4097, 6145, 8193, 12289, 16385, 24577
	};

	private const int TallySize = 16384;

	private OutputSink sink;

	private int bitBuffer;

	private int bitCount;

	// A distance of 0 marks a literal; otherwise the value is the match length.
	private List<int> values = new List<int>();

	private List<int> distances = new List<int>();

	internal BitWriter(OutputSink output)
	{
		sink = output;
	}

	internal void Reset()
	{
		values.Clear();
		distances.Clear();
	}

	internal void TallyLiteral(int literal)
	{
		values.Add(literal);
		distances.Add(0);
	}

	internal void TallyMatch(int distance, int length)
	{
		values.Add(length);
		distances.Add(distance);
	}

	internal bool IsTallyFull()
	{
		return values.Count >= TallySize;
	}

	/// <summary>
	/// A stored block of the window's bytes start to start + length.
	/// </summary>
	internal void WriteStoredBlock(byte[] window, int start, int length, bool last)
	{
		WriteBits(last ? 1 : 0, 3);
		if (bitCount > 0)
		{
			WriteBits(0, 8 - bitCount);
		}
		WriteBits(length, 16);
		WriteBits(~length & 0xFFFF, 16);
		sink.Write(window, start, length);
		Reset();
	}

	/// <summary>
	/// A block of what was tallied since the last block, which covers the window's bytes start to
	/// start + length.
	/// </summary>
	internal void WriteBlock(byte[] window, int start, int length, bool last)
	{
		int fixedBits = 3 + 7;
		for (int i = 0; i < values.Count; i++)
		{
			if (distances[i] == 0)
			{
				fixedBits += (values[i] < 144) ? 8 : 9;
			}
			else
			{
				int lengthCode = Find(LengthBase, values[i]);
				fixedBits += ((lengthCode < 23) ? 7 : 8) + LengthExtra[lengthCode] + 5 + DistanceExtra(Find(DistanceBase, distances[i]));
			}
		}
		int storedBits = 3 + (8 - (bitCount + 3) % 8) % 8 + 32 + 8 * length;
		if (length <= CompressorBase.MaxStoredBlockSize && storedBits < fixedBits)
		{
			WriteStoredBlock(window, start, length, last);
			return;
		}
		WriteBits(last ? 3 : 2, 3);
		for (int j = 0; j < values.Count; j++)
		{
			if (distances[j] == 0)
			{
				WriteLiteral(values[j]);
				continue;
			}
			int code = Find(LengthBase, values[j]);
			WriteLiteral(257 + code);
			WriteBits(values[j] - LengthBase[code], LengthExtra[code]);
			int distanceCode = Find(DistanceBase, distances[j]);
			WriteCode(distanceCode, 5);
			WriteBits(distances[j] - DistanceBase[distanceCode], DistanceExtra(distanceCode));
		}
		WriteLiteral(256);
		if (last && bitCount > 0)
		{
			WriteBits(0, 8 - bitCount);
		}
		Reset();
	}

	private static int Find(int[] bases, int value)
	{
		int i = bases.Length - 1;
		while (bases[i] > value)
		{
			i--;
		}
		return i;
	}

	private static int DistanceExtra(int code)
	{
		return (code < 4) ? 0 : (code / 2 - 1);
	}

	private void WriteLiteral(int value)
	{
		if (value < 144)
		{
			WriteCode(0x30 + value, 8);
		}
		else if (value < 256)
		{
			WriteCode(0x190 + value - 144, 9);
		}
		else if (value < 280)
		{
			WriteCode(value - 256, 7);
		}
		else
		{
			WriteCode(0xC0 + value - 280, 8);
		}
	}

	/// <summary>
	/// Huffman codes go out most significant bit first, so they are reversed into the bit order.
	/// </summary>
	private void WriteCode(int code, int length)
	{
		int reversed = 0;
		for (int i = 0; i < length; i++)
		{
			reversed = (reversed << 1) | ((code >> i) & 1);
		}
		WriteBits(reversed, length);
	}

	private void WriteBits(int value, int count)
	{
		bitBuffer |= (value & ((1 << count) - 1)) << bitCount;
		bitCount += count;
		while (bitCount >= 8)
		{
			sink.WriteByte((byte)bitBuffer);
			bitBuffer >>= 8;
			bitCount -= 8;
		}
	}
}
