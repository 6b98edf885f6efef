/// <summary>
/// The window is 64 KB, made of two 32 KB halves. head and prev hold positions as shorts, read back
/// with &amp; 0xFFFF so they run 0..65535. A stored value of 0 means an empty chain.
/// </summary>
internal sealed class LempelZivEncoder : CompressorBase
{
	private AdlerChecksum adler;

	private int blockStart;

	private int compressionFunction;

	private int goodLength;

	private short[] head;

	private BitWriter bitWriter;

	private byte[] inputBuffer;

	private int inputEnd;

	private int inputOffset;

	private int insertHash;

	private int lookahead;

	private int matchLength;

	private int matchStart;

	private int maxChain;

	private int maxLazy;

	private int niceLength;

	private OutputSink output;

	private short[] prev;

	private bool prevAvailable;

	private MatchStrategy strategy;

	/// <summary>
	/// Starting at 1 keeps position 0 unused, so a chain value of 0 can mean "no earlier
	/// occurrence".
	/// </summary>
	private int strstart = 1;

	private int totalIn;

	private byte[] window;

	private static int TooFar = 4096;

	public LempelZivEncoder(OutputSink zipCtr)
	{
		output = zipCtr;
		bitWriter = new BitWriter(zipCtr);
		adler = new AdlerChecksum();
		window = new byte[65536];
		head = new short[32768];
		prev = new short[32768];
		blockStart = strstart;
	}

	public bool ProcessBlocks(bool isFinished, bool flush)
	{
		bool flag;
		do
		{
			FillWindow();
			// finish is true only once every byte the caller supplied has been copied into the
			// window.
			bool finish = isFinished && inputOffset == inputEnd;
			switch (compressionFunction)
			{
			case 0:
				flag = DeflateStored(finish, flush);
				break;
			case 1:
				flag = DeflateFast(finish, flush);
				break;
			case 2:
				flag = DeflateSlow(finish, flush);
				break;
			default:
				throw new System.InvalidOperationException(ResourceStrings.tl(952419655));
			}
		}
		while (output.IsEmpty() && flag);
		return flag;
	}

	private bool DeflateFast(bool finish, bool flush)
	{
		// 262 is the longest match (258) plus the 3 bytes hashed ahead plus 1. Without that much
		// lookahead, matching waits for more input unless finishing.
		if (lookahead >= 262 || finish)
		{
			while (lookahead >= 262 || finish)
			{
				if (lookahead == 0)
				{
					bitWriter.WriteBlock(window, blockStart, strstart - blockStart, flush);
					blockStart = strstart;
					return false;
				}
				// 65274 = 65536 - 262. Sliding here keeps strstart plus a full lookahead inside
				// the window.
				if (strstart > 65274)
				{
					SlideWindow();
				}
				if (lookahead >= 3)
				{
					int num = InsertString();
					int num2 = num;
					// 32506 = 32768 - 262 is the farthest match distance allowed.
					if (num != 0 && strategy != MatchStrategy.Huffman_only && strstart - num2 <= 32506 && FindLongestMatch(num2))
					{
						bitWriter.TallyMatch(strstart - matchStart, matchLength);
						lookahead -= matchLength;
						// Short matches insert every covered position into the hash chains. Longer
						// ones skip the inserts for speed and only reseed the hash.
						if (matchLength <= maxLazy && lookahead >= 3)
						{
							while (true)
							{
								int num3 = matchLength - 1;
								matchLength = num3;
								if (num3 <= 0)
								{
									break;
								}
								strstart++;
								InsertString();
							}
							strstart++;
						}
						else
						{
							strstart += matchLength;
							if (lookahead >= 2)
							{
								UpdateHash();
							}
						}
						matchLength = 2;
						// A full tally goes out here as well, as after a literal below.
						if (bitWriter.IsTallyFull())
						{
							bool flag = flush && lookahead == 0;
							bitWriter.WriteBlock(window, blockStart, strstart - blockStart, flag);
							blockStart = strstart;
							return !flag;
						}
						continue;
					}
				}
				bitWriter.TallyLiteral(window[strstart] & 0xFF);
				strstart++;
				lookahead--;
				// When the tally is full, the bytes since blockStart go out as one block. It is final
				// only when flushing and the lookahead is empty.
				if (bitWriter.IsTallyFull())
				{
					bool flag = flush && lookahead == 0;
					bitWriter.WriteBlock(window, blockStart, strstart - blockStart, flag);
					blockStart = strstart;
					return !flag;
				}
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Lazy matching: a match found at the previous position (num, num2) is emitted only if the
	/// current position does not give a longer one. Otherwise the previous byte is sent as a
	/// literal.
	/// </summary>
	private bool DeflateSlow(bool finish, bool flush)
	{
		if (lookahead >= 262 || finish)
		{
			while (lookahead >= 262 || finish)
			{
				if (lookahead == 0)
				{
					if (prevAvailable)
					{
						bitWriter.TallyLiteral(window[strstart - 1] & 0xFF);
					}
					prevAvailable = false;
					bitWriter.WriteBlock(window, blockStart, strstart - blockStart, flush);
					blockStart = strstart;
					return false;
				}
				if (strstart >= 65274)
				{
					SlideWindow();
				}
				int num = matchStart;
				int num2 = matchLength;
				if (lookahead >= 3)
				{
					int num4 = InsertString();
					// Under Filtered, matches of length 5 or less are dropped. Length-3 matches
					// farther back than TooFar are also dropped. Setting matchLength to 2 marks
					// "no match".
					if (strategy != MatchStrategy.Huffman_only && num4 != 0 && strstart - num4 <= 32506 && FindLongestMatch(num4) && matchLength <= 5 && (strategy == MatchStrategy.Filtered || (matchLength == 3 && strstart - matchStart > TooFar)))
					{
						matchLength = 2;
					}
				}
				if (num2 >= 3 && matchLength <= num2)
				{
					// The match belongs to the previous position, hence strstart - 1.
					bitWriter.TallyMatch(strstart - 1 - num, num2);
					// The position must advance length-1 in all: length-2 steps in the loop plus
					// one after it. For example, length 5 gives 3 + 1 steps.
					num2 -= 2;
					do
					{
						strstart++;
						lookahead--;
						if (lookahead >= 3)
						{
							InsertString();
						}
					}
					while (--num2 > 0);
					strstart++;
					lookahead--;
					prevAvailable = false;
					matchLength = 2;
				}
				else
				{
					if (prevAvailable)
					{
						bitWriter.TallyLiteral(window[strstart - 1] & 0xFF);
					}
					prevAvailable = true;
					strstart++;
					lookahead--;
				}
				if (bitWriter.IsTallyFull())
				{
					int num5 = strstart - blockStart;
					// A pending literal is held back from this block and sent with the next one.
					if (prevAvailable)
					{
						num5--;
					}
					bool flag = flush && lookahead == 0 && !prevAvailable;
					bitWriter.WriteBlock(window, blockStart, num5, flag);
					blockStart += num5;
					return !flag;
				}
			}
			return true;
		}
		return false;
	}

	private bool DeflateStored(bool finish, bool flush)
	{
		if (!finish && lookahead == 0)
		{
			return false;
		}
		strstart += lookahead;
		lookahead = 0;
		int num = strstart - blockStart;
		// Bytes build up until a block reaches MaxStoredBlockSize, until finishing, or until 32506
		// bytes are pending while blockStart is still in the lower half, so unsent bytes are written
		// before a slide can drop them.
		if (num < CompressorBase.MaxStoredBlockSize && (blockStart >= 32768 || num < 32506) && !finish)
		{
			return true;
		}
		bool result = flush && finish;
		// A capped block cannot be final, because bytes are still left after it.
		if (num > CompressorBase.MaxStoredBlockSize)
		{
			num = CompressorBase.MaxStoredBlockSize;
			result = false;
		}
		bitWriter.WriteStoredBlock(window, blockStart, num, result);
		blockStart += num;
		return !result;
	}

	public void FillWindow()
	{
		if (strstart >= 65274)
		{
			SlideWindow();
		}
		while (lookahead < 262 && inputOffset < inputEnd)
		{
			// Each copy fills only the free space after strstart + lookahead and never takes more
			// than the remaining input.
			int num = 65536 - lookahead - strstart;
			if (num > inputEnd - inputOffset)
			{
				num = inputEnd - inputOffset;
			}
			System.Array.Copy(inputBuffer, inputOffset, window, strstart + lookahead, num);
			// The checksum covers raw input as it enters the window, before any compression.
			adler.Update(inputBuffer, inputOffset, num);
			inputOffset += num;
			totalIn += num;
			lookahead += num;
		}
		if (lookahead >= 3)
		{
			UpdateHash();
		}
	}

	private bool FindLongestMatch(int cur_match)
	{
		// Chain walking is cut to a quarter once the current match reaches goodLength. It stops
		// early at niceLength, capped by the lookahead.
		int num = maxChain;
		int num2 = niceLength;
		short[] array = prev;
		byte b = window[strstart + matchLength - 1];
		byte b2 = window[strstart + matchLength];
		if (System.Math.Max(matchLength, 2) >= goodLength)
		{
			num >>= 2;
		}
		if (num2 > lookahead)
		{
			num2 = lookahead;
		}
		int num3 = strstart - 32506;
		if (num3 < 0)
		{
			num3 = 0;
		}
		int num4 = strstart + 258 - 1;
		int num5 = strstart;
		int num6 = strstart + matchLength;
		int num7 = System.Math.Max(matchLength, 2);
		do
		{
			// Candidates are rejected cheaply by first comparing the two bytes at the current best
			// length's end, then the first two bytes.
			if (window[cur_match + num7] == b2 && window[cur_match + num7 - 1] == b && window[cur_match] == window[num5] && window[cur_match + 1] == window[num5 + 1])
			{
				int num8 = cur_match + 2;
				num5 += 2;
				while (window[++num5] == window[++num8] && window[++num5] == window[++num8] && window[++num5] == window[++num8] && window[++num5] == window[++num8] && window[++num5] == window[++num8] && window[++num5] == window[++num8] && window[++num5] == window[++num8] && window[++num5] == window[++num8] && num5 < num4)
				{
				}
				if (num5 > num6)
				{
					matchStart = cur_match;
					num6 = num5;
					num7 = num5 - strstart;
					if (num7 >= num2)
					{
						break;
					}
					b = window[num6 - 1];
					b2 = window[num6];
				}
				num5 = strstart;
			}
			// The walk stops once the chain reaches a position at or below the distance limit;
			// this includes 0, the empty marker.
			if ((cur_match = array[cur_match & 0x7FFF] & 0xFFFF) <= num3)
			{
				break;
			}
		}
		while (--num != 0);
		// The result is clamped to the lookahead, so a match never reaches past valid input.
		matchLength = System.Math.Min(num7, lookahead);
		return matchLength >= 3;
	}

	private int InsertString()
	{
		// Rolling hash: each step shifts 5 bits and adds the byte at strstart+2. Masked to 15
		// bits, only the last three bytes affect the hash.
		int hash = ((insertHash << 5) ^ window[strstart + 2]) & 0x7FFF;
		short num;
		prev[strstart & 0x7FFF] = num = head[hash];
		head[hash] = (short)strstart;
		insertHash = hash;
		return num & 0xFFFF;
	}

	public bool IsInputConsumed()
	{
		return inputEnd == inputOffset;
	}

	public void ResetState()
	{
		bitWriter.Reset();
		adler.TakeValue();
		blockStart = (strstart = 1);
		lookahead = 0;
		totalIn = 0;
		prevAvailable = false;
		matchLength = 2;
		for (int i = 0; i < 32768; i++)
		{
			head[i] = 0;
		}
		for (int j = 0; j < 32768; j++)
		{
			prev[j] = 0;
		}
	}

	public void FlushChecksum()
	{
		adler.TakeValue();
	}

	/// <summary>
	/// Only the last 32506 bytes are used as a dictionary. With fewer than 3 bytes, the input only
	/// updates the checksum.
	/// </summary>
	public void SetDictionary(byte[] src, int start, int len)
	{
		adler.Update(src, start, len);
		if (len >= 3)
		{
			if (len > 32506)
			{
				start += len - 32506;
				len = 32506;
			}
			System.Array.Copy(src, start, window, strstart, len);
			UpdateHash();
			len--;
			// The loop inserts len-2 positions, and the += 2 below moves strstart past all len
			// bytes.
			while (--len > 0)
			{
				InsertString();
				strstart++;
			}
			strstart += 2;
			blockStart = strstart;
		}
	}

	public void SetInput(byte[] b, int off, int len)
	{
		if (inputOffset < inputEnd)
		{
			throw new System.InvalidOperationException(ResourceStrings.tl(952420015));
		}
		int num = off + len;
		// The check off > num catches a negative len and int overflow of off + len.
		if (0 > off || off > num || num > b.Length)
		{
			throw new System.ArgumentOutOfRangeException();
		}
		// Only the reference is kept, so the caller's array must stay unchanged until
		// IsInputConsumed is true.
		inputBuffer = b;
		inputOffset = off;
		inputEnd = num;
	}

	public void SetLevel(int level)
	{
		goodLength = CompressorBase.GoodLengths[level];
		maxLazy = CompressorBase.MaxLazyLengths[level];
		niceLength = CompressorBase.NiceLengths[level];
		maxChain = CompressorBase.MaxChains[level];
		// Before switching routines, pending bytes are written in the old routine's format. For
		// the lazy routine, its held-back literal is written first.
		if (CompressorBase.CompressionFunctions[level] != compressionFunction)
		{
			switch (compressionFunction)
			{
			case 0:
				if (strstart > blockStart)
				{
					bitWriter.WriteStoredBlock(window, blockStart, strstart - blockStart, false);
					blockStart = strstart;
				}
				UpdateHash();
				break;
			case 1:
				if (strstart > blockStart)
				{
					bitWriter.WriteBlock(window, blockStart, strstart - blockStart, false);
					blockStart = strstart;
				}
				break;
			case 2:
				if (prevAvailable)
				{
					bitWriter.TallyLiteral(window[strstart - 1] & 0xFF);
				}
				if (strstart > blockStart)
				{
					bitWriter.WriteBlock(window, blockStart, strstart - blockStart, false);
					blockStart = strstart;
				}
				prevAvailable = false;
				matchLength = 2;
				break;
			}
			compressionFunction = CompressorBase.CompressionFunctions[level];
		}
	}

	private void SlideWindow()
	{
		System.Array.Copy(window, 32768, window, 0, 32768);
		matchStart -= 32768;
		strstart -= 32768;
		blockStart -= 32768;
		for (int i = 0; i < 32768; i++)
		{
			int num = head[i] & 0xFFFF;
			// Positions in the upper half move down by 32768, for example 40000 becomes 7232.
			// Lower ones fall out of the window and become 0, the empty marker.
			head[i] = ((num >= 32768) ? ((short)(num - 32768)) : ((short)0));
		}
		for (int j = 0; j < 32768; j++)
		{
			int num2 = prev[j] & 0xFFFF;
			prev[j] = ((num2 >= 32768) ? ((short)(num2 - 32768)) : ((short)0));
		}
	}

	private void UpdateHash()
	{
		insertHash = ((window[strstart] << 5) ^ window[strstart + 1]);
	}

	public int GetChecksum()
	{
		return (int)adler.TakeValue();
	}

	public MatchStrategy GetStrategy()
	{
		return strategy;
	}

	public void SetStrategy(MatchStrategy intParam)
	{
		strategy = intParam;
	}

	public int GetTotalIn()
	{
		return totalIn;
	}
}
