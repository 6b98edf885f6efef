/// <summary>
/// Encrypts or decrypts one 8-byte block at a time with a 32-round Feistel network keyed by eight
/// 32-bit words. The static constructor merges the eight 4-bit S-boxes into four 256-entry lookup
/// tables once, and the constructor unpacks the key. TransformBlockCore splits a block into two
/// little-endian words and hands them to ProcessBlockRounds, which calls Substitute in every round.
/// The encrypting flag from the base class picks the key-word order, so one instance works in one
/// direction only.
/// </summary>
[System.Runtime.InteropServices.ComVisible(true)]
internal sealed class BlockTransform : BlockTransformBase
{
	private static readonly byte[] SBox1 = new byte[16]
	{
		1, 15, 13, 0, 5, 7, 10, 4, 9, 2,
		3, 14, 6, 11, 8, 12
	};

	private static readonly byte[] SBox2 = new byte[16]
	{
		13, 11, 4, 1, 3, 15, 5, 9, 0, 10,
		14, 7, 6, 8, 2, 12
	};

	private static readonly byte[] SBox3 = new byte[16]
	{
		4, 11, 10, 0, 7, 2, 1, 13, 3, 6,
		8, 5, 9, 12, 15, 14
	};

	private static readonly byte[] SBox4 = new byte[16]
	{
		6, 12, 7, 1, 5, 15, 13, 8, 4, 10,
		9, 14, 0, 3, 11, 2
	};

	private static readonly byte[] SBox5 = new byte[16]
	{
		7, 13, 10, 1, 0, 8, 9, 15, 14, 4,
		6, 12, 11, 2, 5, 3
	};

	private static readonly byte[] SBox6 = new byte[16]
	{
		5, 8, 1, 13, 10, 3, 4, 2, 14, 15,
		12, 7, 6, 0, 9, 11
	};

	private static readonly byte[] SBox7 = new byte[16]
	{
		14, 11, 4, 12, 6, 13, 15, 10, 2, 3,
		8, 1, 0, 7, 5, 9
	};

	private static readonly byte[] SBox8 = new byte[16]
	{
		4, 10, 9, 2, 13, 8, 0, 14, 6, 11,
		1, 12, 7, 15, 5, 3
	};

	/// <summary>
	/// Each table maps one input byte to the S-box outputs for its two nibbles, already placed
	/// where an 11-bit left rotation of the word puts them; the four tables fill disjoint bits, so
	/// Substitute can OR them together.
	/// </summary>
	private static uint[] HighTable = new uint[256];

	private static uint[] UpperTable = new uint[256];

	private static uint[] MiddleTable = new uint[256];

	private static uint[] LowTable = new uint[256];

	private static readonly int BlockSize = 64;

	/// <summary>
	/// BlockSize is in bits; 64 / 8 gives the 8 bytes that TransformBlockCore reads and writes.
	/// </summary>
	private static readonly int BlockSizeBytes = BlockSize / 8;

	/// <summary>
	/// Eight key words, each built from four key bytes with the least significant byte first; set
	/// once in the constructor and used for every block.
	/// </summary>
	private uint[] workingKey;

	static BlockTransform()
	{
		int index = 0;
		// i is the byte's high nibble and j its low nibble, so index = i * 16 + j runs 0..255 in
		// order; byte k's low nibble goes through SBox(8 - 2k) and its high nibble through SBox(7
		// - 2k).
		for (int i = 0; i < 16; i++)
		{
			uint upper = SBox3[i];
			uint middle = (uint)(SBox5[i] << 23);
			// After the 11-bit rotation, the high nibble of byte 2 lands at bits 31, 0, 1 and 2,
			// so its 4-bit value is rotated right by one: bit 0 goes to bit 31 and bits 1..3 move
			// to bits 0..2.
			upper = (upper >> 1) | (upper << 31);
			uint high = (uint)(SBox1[i] << 7);
			for (int j = 0; j < 16; j++)
			{
				LowTable[index] = (uint)(SBox7[i] << 15) | (uint)(SBox8[j] << 11);
				MiddleTable[index] = middle | (uint)(SBox6[j] << 19);
				UpperTable[index] = upper | (uint)(SBox4[j] << 27);
				HighTable[index++] = high | (uint)(SBox2[j] << 3);
			}
		}
	}

	public BlockTransform(CipherAlgorithm key, bool encrypting, byte[] keyBytes, byte[] nonce)
		: base(key, encrypting, nonce)
	{
		// The key must be exactly KeySize bits long; the loop below reads bytes 0..31, so a
		// 32-byte key with a KeySize of 256 fills all eight words.
		if (keyBytes.Length << 3 != key.KeySize)
		{
			throw new System.ArgumentException(ResourceStrings.tl(952419470));
		}
		workingKey = new uint[8];
		int word = 0;
		int offset = 0;
		while (word < 8)
		{
			workingKey[word] = (uint)(keyBytes[offset] | (keyBytes[offset + 1] << 8) | (keyBytes[offset + 2] << 16) | (keyBytes[offset + 3] << 24));
			word++;
			offset += 4;
		}
	}

	public void ReleaseResources()
	{
		Dispose();
	}

	protected override void TransformBlockCore(byte[] inBuf, byte[] outBuf)
	{
		// Both halves are read little-endian: bytes 0..3 form the first word, with inBuf[0] as its
		// lowest byte.
		uint first = (uint)(inBuf[0] | (inBuf[1] << 8) | (inBuf[2] << 16) | (inBuf[3] << 24));
		uint second = (uint)(inBuf[4] | (inBuf[5] << 8) | (inBuf[6] << 16) | (inBuf[7] << 24));
		ProcessBlockRounds(ref first, ref second, workingKey);
		// The halves go back out in the same little-endian order, already exchanged by
		// ProcessBlockRounds.
		outBuf[0] = (byte)first;
		outBuf[1] = (byte)(first >> 8);
		outBuf[2] = (byte)(first >> 16);
		outBuf[3] = (byte)(first >> 24);
		outBuf[4] = (byte)second;
		outBuf[5] = (byte)(second >> 8);
		outBuf[6] = (byte)(second >> 16);
		outBuf[7] = (byte)(second >> 24);
	}

	/// <summary>
	/// Each round adds a key word to one half modulo 2^32, passes the sum through Substitute and
	/// XORs the result into the other half. Encryption uses key words 0..7 three times and then
	/// 7..0; decryption uses 0..7 once and then 7..0 three times, the exact reverse order.
	/// </summary>
	internal void ProcessBlockRounds(ref uint inV, ref uint inW, uint[] key)
	{
		if (encrypting)
		{
			inV ^= Substitute(inW + key[0]);
			inW ^= Substitute(inV + key[1]);
			inV ^= Substitute(inW + key[2]);
			inW ^= Substitute(inV + key[3]);
			inV ^= Substitute(inW + key[4]);
			inW ^= Substitute(inV + key[5]);
			inV ^= Substitute(inW + key[6]);
			inW ^= Substitute(inV + key[7]);
			inV ^= Substitute(inW + key[0]);
			inW ^= Substitute(inV + key[1]);
			inV ^= Substitute(inW + key[2]);
			inW ^= Substitute(inV + key[3]);
			inV ^= Substitute(inW + key[4]);
			inW ^= Substitute(inV + key[5]);
			inV ^= Substitute(inW + key[6]);
			inW ^= Substitute(inV + key[7]);
			inV ^= Substitute(inW + key[0]);
			inW ^= Substitute(inV + key[1]);
			inV ^= Substitute(inW + key[2]);
			inW ^= Substitute(inV + key[3]);
			inV ^= Substitute(inW + key[4]);
			inW ^= Substitute(inV + key[5]);
			inV ^= Substitute(inW + key[6]);
			inW ^= Substitute(inV + key[7]);
			inV ^= Substitute(inW + key[7]);
			inW ^= Substitute(inV + key[6]);
			inV ^= Substitute(inW + key[5]);
			inW ^= Substitute(inV + key[4]);
			inV ^= Substitute(inW + key[3]);
			inW ^= Substitute(inV + key[2]);
			inV ^= Substitute(inW + key[1]);
			inW ^= Substitute(inV + key[0]);
		}
		else
		{
			inV ^= Substitute(inW + key[0]);
			inW ^= Substitute(inV + key[1]);
			inV ^= Substitute(inW + key[2]);
			inW ^= Substitute(inV + key[3]);
			inV ^= Substitute(inW + key[4]);
			inW ^= Substitute(inV + key[5]);
			inV ^= Substitute(inW + key[6]);
			inW ^= Substitute(inV + key[7]);
			inV ^= Substitute(inW + key[7]);
			inW ^= Substitute(inV + key[6]);
			inV ^= Substitute(inW + key[5]);
			inW ^= Substitute(inV + key[4]);
			inV ^= Substitute(inW + key[3]);
			inW ^= Substitute(inV + key[2]);
			inV ^= Substitute(inW + key[1]);
			inW ^= Substitute(inV + key[0]);
			inV ^= Substitute(inW + key[7]);
			inW ^= Substitute(inV + key[6]);
			inV ^= Substitute(inW + key[5]);
			inW ^= Substitute(inV + key[4]);
			inV ^= Substitute(inW + key[3]);
			inW ^= Substitute(inV + key[2]);
			inV ^= Substitute(inW + key[1]);
			inW ^= Substitute(inV + key[0]);
			inV ^= Substitute(inW + key[7]);
			inW ^= Substitute(inV + key[6]);
			inV ^= Substitute(inW + key[5]);
			inW ^= Substitute(inV + key[4]);
			inV ^= Substitute(inW + key[3]);
			inW ^= Substitute(inV + key[2]);
			inV ^= Substitute(inW + key[1]);
			inW ^= Substitute(inV + key[0]);
		}
		// The final exchange of the halves is what lets the reversed key order run the rounds
		// backwards.
		uint swap = inV;
		inV = inW;
		inW = swap;
	}

	/// <summary>
	/// The sum is split into four bytes, each looked up in its own table; e.g. y = 0x12345678 reads
	/// LowTable[0x78], MiddleTable[0x56], UpperTable[0x34] and HighTable[0x12], and their OR is the
	/// substituted word rotated left by 11 bits.
	/// </summary>
	private uint Substitute(uint y)
	{
		return LowTable[y & 0xFF] | MiddleTable[y >> 8 & 0xFF] | UpperTable[y >> 16 & 0xFF] | HighTable[y >> 24];
	}
}
