/// <summary>
/// Compresses input bytes with LZ77 string matching over a 64 KB window and passes literals,
/// matches and finished blocks to a BitWriter that writes to the OutputSink. SetInput registers a
/// buffer; ProcessBlocks copies it into the window through FillWindow and runs the stored, fast or
/// lazy routine chosen by SetLevel until output appears or no progress is made. head and prev form
/// hash chains of earlier positions of each 3-byte string. When strstart nears the window's end,
/// SlideWindow moves the upper 32 KB down and rebases every stored position. An Adler checksum
/// covers all input and any preset dictionary.
/// </summary>
internal sealed class LempelZivEncoder : CompressorBase
{
	private AdlerChecksum adler;

	/// <summary>
	/// Window offset of the first byte not yet written out in a block.
	/// </summary>
	private int blockStart;

	private int compressionFunction;

	private int goodLength;

	/// <summary>
	/// head[hash] holds the latest window position whose three bytes gave that hash; 0 means none,
	/// which is why strstart starts at 1.
	/// </summary>
	private short[] head;

	private BitWriter bitWriter;

	private byte[] inputBuffer;

	private int inputEnd;

	private int inputOffset;

	private int insertHash;

	private int lookahead;

	/// <summary>
	/// A value of 2 means no usable match; FindLongestMatch starts its search from this length.
	/// </summary>
	private int matchLength;

	private int matchStart;

	private int maxChain;

	private int maxLazy;

	private int niceLength;

	private OutputSink output;

	/// <summary>
	/// prev[pos &amp; 0x7FFF] links a position to the earlier one with the same hash; positions up
	/// to 65535 are kept in shorts and read back with &amp; 0xFFFF.
	/// </summary>
	private short[] prev;

	/// <summary>
	/// True in lazy mode while the byte at strstart - 1 is held back as a possible literal.
	/// </summary>
	private bool prevAvailable;

	private MatchStrategy strategy;

	private int strstart = 1;

	private int totalIn;

	private byte[] window;

	/// <summary>
	/// In lazy mode a 3-byte match farther back than this is dropped.
	/// </summary>
	private static int TooFar = 4096;

	public LempelZivEncoder(OutputSink sink)
	{
		output = sink;
		bitWriter = new BitWriter(sink);
		adler = new AdlerChecksum();
		window = new byte[65536];
		head = new short[32768];
		prev = new short[32768];
		blockStart = strstart;
	}

	public bool ProcessBlocks(bool isFinished, bool flush)
	{
		bool progress;
		do
		{
			FillWindow();
			// finish holds only once every input byte has been copied into the window.
			bool finish = isFinished && inputOffset == inputEnd;
			switch (compressionFunction)
			{
			case 0:
				progress = DeflateStored(finish, flush);
				break;
			case 1:
				progress = DeflateFast(finish, flush);
				break;
			case 2:
				progress = DeflateSlow(finish, flush);
				break;
			default:
				throw new System.InvalidOperationException(ResourceStrings.tl(952419655));
			}
		}
		while (output.IsEmpty() && progress);
		return progress;
	}

	private bool DeflateFast(bool finish, bool flush)
	{
		// Unless finishing, work needs at least 262 bytes of lookahead so a full 258-byte match
		// scan stays inside it; with less, false asks for more input.
		if (lookahead >= 262 || finish)
		{
			while (lookahead >= 262 || finish)
			{
				if (lookahead == 0)
				{
					// All lookahead is used up, so the rest goes out as a block, final when flush
					// is set.
					bitWriter.WriteBlock(window, blockStart, strstart - blockStart, flush);
					blockStart = strstart;
					return false;
				}
				// 65274 is 65536 - 262; past it a 262-byte lookahead would not fit, so the window
				// slides first.
				if (strstart > 65274)
				{
					SlideWindow();
				}
				if (lookahead >= 3)
				{
					int hashHead = InsertString();
					// hashHead 0 means no earlier string; a candidate more than 32506 (32768 -
					// 262) bytes back is skipped.
					if (hashHead != 0 && strategy != MatchStrategy.Huffman_only && strstart - hashHead <= 32506 && FindLongestMatch(hashHead))
					{
						bitWriter.TallyMatch(strstart - matchStart, matchLength);
						lookahead -= matchLength;
						// A short match has every covered position inserted into the hash chains:
						// matchLength 4 runs the loop three times, advancing strstart by 3 and
						// then by 1 more. A longer match is skipped over and only the rolling hash
						// is reset.
						if (matchLength <= maxLazy && lookahead >= 3)
						{
							while (--matchLength > 0)
							{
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
						// Resetting to 2 lets the next search accept any match of 3 or more bytes.
						matchLength = 2;
						// A full tally goes out here as well, as after a literal below.
						if (bitWriter.IsTallyFull())
						{
							bool last = flush && lookahead == 0;
							bitWriter.WriteBlock(window, blockStart, strstart - blockStart, last);
							blockStart = strstart;
							return !last;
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
					bool last = flush && lookahead == 0;
					bitWriter.WriteBlock(window, blockStart, strstart - blockStart, last);
					blockStart = strstart;
					return !last;
				}
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Lazy matching: a match found at the previous position (prevMatch, prevLength) is emitted only if the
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
				// The previous position's match is saved before the search overwrites matchStart
				// and matchLength; the incoming matchLength is the length to beat.
				int prevMatch = matchStart;
				int prevLength = matchLength;
				if (lookahead >= 3)
				{
					int hashHead = InsertString();
					// A match of at most 5 bytes is discarded under the Filtered strategy, or when
					// it is exactly 3 bytes long and more than TooFar back.
					if (strategy != MatchStrategy.Huffman_only && hashHead != 0 && strstart - hashHead <= 32506 && FindLongestMatch(hashHead) && matchLength <= 5 && (strategy == MatchStrategy.Filtered || (matchLength == 3 && strstart - matchStart > TooFar)))
					{
						matchLength = 2;
					}
				}
				// The previous match wins when the current one is not longer; it began at strstart
				// - 1, hence that distance. For prevLength 5 the loop advances three times and the
				// step after it once more, so strstart ends 5 past the match start.
				if (prevLength >= 3 && matchLength <= prevLength)
				{
					bitWriter.TallyMatch(strstart - 1 - prevMatch, prevLength);
					prevLength -= 2;
					do
					{
						strstart++;
						lookahead--;
						if (lookahead >= 3)
						{
							InsertString();
						}
					}
					while (--prevLength > 0);
					strstart++;
					lookahead--;
					prevAvailable = false;
					matchLength = 2;
				}
				else
				{
					// The current byte is held back instead; the byte held before it, if any, is
					// now certain to be a literal.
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
					int length = strstart - blockStart;
					// A held-back byte has no tally yet, so it stays out of this block and starts
					// the next one.
					if (prevAvailable)
					{
						length--;
					}
					bool last = flush && lookahead == 0 && !prevAvailable;
					bitWriter.WriteBlock(window, blockStart, length, last);
					blockStart += length;
					return !last;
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
		// Stored mode does no matching, so all lookahead is taken at once.
		strstart += lookahead;
		lookahead = 0;
		int length = strstart - blockStart;
		// Bytes build up until a block reaches MaxStoredBlockSize, until finishing, or until 32506
		// bytes are pending while blockStart is still in the lower half, so unsent bytes are written
		// before a slide can drop them.
		if (length < CompressorBase.MaxStoredBlockSize && (blockStart >= 32768 || length < 32506) && !finish)
		{
			return true;
		}
		bool last = flush && finish;
		// Only MaxStoredBlockSize bytes go out per call and the rest waits for a later call, so
		// this block cannot be the last.
		if (length > CompressorBase.MaxStoredBlockSize)
		{
			length = CompressorBase.MaxStoredBlockSize;
			last = false;
		}
		bitWriter.WriteStoredBlock(window, blockStart, length, last);
		blockStart += length;
		return !last;
	}

	public void FillWindow()
	{
		if (strstart >= 65274)
		{
			SlideWindow();
		}
		// Copies as much as fits between the end of the lookahead and the window's end, or
		// whatever input remains, until 262 bytes are ahead or the input runs out.
		while (lookahead < 262 && inputOffset < inputEnd)
		{
			int count = 65536 - lookahead - strstart;
			if (count > inputEnd - inputOffset)
			{
				count = inputEnd - inputOffset;
			}
			System.Array.Copy(inputBuffer, inputOffset, window, strstart + lookahead, count);
			// The checksum is updated on exactly the bytes copied, so each input byte counts once.
			adler.Update(inputBuffer, inputOffset, count);
			inputOffset += count;
			totalIn += count;
			lookahead += count;
		}
		// Primes the rolling hash with the two bytes at strstart so InsertString only has to add
		// the third.
		if (lookahead >= 3)
		{
			UpdateHash();
		}
	}

	private bool FindLongestMatch(int cur_match)
	{
		int chainLength = maxChain;
		int niceMatch = niceLength;
		byte scanEnd1 = window[strstart + matchLength - 1];
		byte scanEnd = window[strstart + matchLength];
		// Once the current best reaches goodLength, only a quarter of the chain is walked.
		if (System.Math.Max(matchLength, 2) >= goodLength)
		{
			chainLength >>= 2;
		}
		if (niceMatch > lookahead)
		{
			niceMatch = lookahead;
		}
		// Chain positions at or below limit are more than 32506 bytes back and end the walk.
		int limit = strstart - 32506;
		if (limit < 0)
		{
			limit = 0;
		}
		int scanMax = strstart + 258 - 1;
		int scan = strstart;
		int bestEnd = strstart + matchLength;
		int bestLength = System.Math.Max(matchLength, 2);
		do
		{
			// The bytes at the current best end are compared first, since a candidate that differs
			// there cannot be longer.
			if (window[cur_match + bestLength] == scanEnd && window[cur_match + bestLength - 1] == scanEnd1 && window[cur_match] == window[scan] && window[cur_match + 1] == window[scan + 1])
			{
				int match = cur_match + 2;
				scan += 2;
				// Compares eight bytes per step until a mismatch, or until scan reaches scanMax,
				// which caps a match at 258 bytes.
				while (window[++scan] == window[++match] && window[++scan] == window[++match] && window[++scan] == window[++match] && window[++scan] == window[++match] && window[++scan] == window[++match] && window[++scan] == window[++match] && window[++scan] == window[++match] && window[++scan] == window[++match] && scan < scanMax)
				{
				}
				// Only a strictly longer match replaces matchStart; reaching niceMatch stops the
				// search.
				if (scan > bestEnd)
				{
					matchStart = cur_match;
					bestEnd = scan;
					bestLength = scan - strstart;
					if (bestLength >= niceMatch)
					{
						break;
					}
					scanEnd1 = window[bestEnd - 1];
					scanEnd = window[bestEnd];
				}
				scan = strstart;
			}
			if ((cur_match = prev[cur_match & 0x7FFF] & 0xFFFF) <= limit)
			{
				break;
			}
		}
		while (--chainLength != 0);
		// A match can run into bytes past the lookahead, so it is cut to lookahead; true means at
		// least 3 bytes.
		matchLength = System.Math.Min(bestLength, lookahead);
		return matchLength >= 3;
	}

	private int InsertString()
	{
		// The rolling hash shifts 5 bits per byte under a 15-bit mask, so it depends only on the
		// three bytes at strstart..strstart+2.
		int hash = ((insertHash << 5) ^ window[strstart + 2]) & 0x7FFF;
		short match;
		// The old chain head becomes this position's predecessor before this position becomes the
		// head.
		prev[strstart & 0x7FFF] = match = head[hash];
		head[hash] = (short)strstart;
		insertHash = hash;
		return match & 0xFFFF;
	}

	public bool IsInputConsumed()
	{
		return inputEnd == inputOffset;
	}

	public void ResetState()
	{
		bitWriter.Reset();
		adler.TakeValue();
		blockStart = strstart = 1;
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

	public void SetDictionary(byte[] src, int start, int len)
	{
		adler.Update(src, start, len);
		// A dictionary under 3 bytes only updates the checksum; a longer one keeps just its last
		// 32506 bytes.
		if (len >= 3)
		{
			if (len > 32506)
			{
				start += len - 32506;
				len = 32506;
			}
			System.Array.Copy(src, start, window, strstart, len);
			UpdateHash();
			// For len 5 the loop inserts 3 positions and strstart then moves 2 more, landing just
			// past the dictionary; blockStart follows, so the dictionary is never written out.
			len--;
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
		// A new buffer is refused while bytes of the previous one are still waiting; the buffer is
		// kept by reference until it is consumed.
		if (inputOffset < inputEnd)
		{
			throw new System.InvalidOperationException(ResourceStrings.tl(952420015));
		}
		int end = off + len;
		// The check off > end catches a negative len and int overflow of off + len.
		if (0 > off || off > end || end > b.Length)
		{
			throw new System.ArgumentOutOfRangeException();
		}
		inputBuffer = b;
		inputOffset = off;
		inputEnd = end;
	}

	public void SetLevel(int level)
	{
		goodLength = CompressorBase.GoodLengths[level];
		maxLazy = CompressorBase.MaxLazyLengths[level];
		niceLength = CompressorBase.NiceLengths[level];
		maxChain = CompressorBase.MaxChains[level];
		// Switching routines first writes what the old routine holds: stored mode writes its
		// pending bytes raw and primes the hash it never kept, and lazy mode tallies its held-back
		// literal first.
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
		// The upper half moves down, so every position drops by 32768; chain entries that pointed
		// into the dropped half become 0, meaning no match.
		System.Array.Copy(window, 32768, window, 0, 32768);
		matchStart -= 32768;
		strstart -= 32768;
		blockStart -= 32768;
		for (int i = 0; i < 32768; i++)
		{
			int position = head[i] & 0xFFFF;
			head[i] = (short)((position >= 32768) ? (position - 32768) : 0);
		}
		for (int j = 0; j < 32768; j++)
		{
			int position = prev[j] & 0xFFFF;
			prev[j] = (short)((position >= 32768) ? (position - 32768) : 0);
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

	public void SetStrategy(MatchStrategy matchStrategy)
	{
		strategy = matchStrategy;
	}

	public int GetTotalIn()
	{
		return totalIn;
	}
}
