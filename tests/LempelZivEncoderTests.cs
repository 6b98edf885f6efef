/*
 * The encoder is fed a fixed input, its raw deflate output is drained from an OutputSink, and the
 * result is inflated with DeflateStream to check that it gives back the same bytes. Drain calls
 * ProcessBlocks repeatedly and collects the sink's bytes until the encoder reports no more work.
 * With finish false, the stream stays open, so a later SetInput and Drain can continue it. Tests
 * use this to change the level mid-stream or to check that a block is emitted early. Compress also
 * checks the encoder's input count and its Adler-32 checksum against a local computation.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using Xunit;

public class LempelZivEncoderTests
{
	// Over 64 KB, with long repeats and varied text between them.
	private static readonly byte[] Input = MakeInput();

	private static byte[] MakeInput()
	{
		StringBuilder text = new StringBuilder();
		// The fixed seed makes the input the same on every run.
		Random random = new Random(7);
		string[] words = { "deflate", "window", "match", "literal", "block", "chain", "hash", "lazy" };
		while (text.Length < 150000)
		{
			text.Append(words[random.Next(words.Length)]).Append(' ').Append(random.Next(1000));
			if (random.Next(40) == 0)
			{
				// Next's upper bound is exclusive, so each run of 'x' is 300 to 2999 bytes long,
				// which gives the encoder long matches.
				text.Append(new string('x', random.Next(300, 3000)));
			}
		}
		return Encoding.ASCII.GetBytes(text.ToString());
	}

	private static byte[] Drain(LempelZivEncoder encoder, OutputSink sink, bool finish)
	{
		MemoryStream output = new MemoryStream();
		bool more;
		do
		{
			// The same flag is passed for both arguments, so one call either finishes the stream
			// or leaves it open.
			more = encoder.ProcessBlocks(finish, finish);
			byte[] taken = sink.TakeBytes();
			output.Write(taken, 0, taken.Length);
		}
		while (more);
		return output.ToArray();
	}

	private static byte[] Inflate(byte[] data)
	{
		MemoryStream output = new MemoryStream();
		// DeflateStream reads raw deflate with no zlib header, which is why the checksum is
		// checked separately in Compress.
		using (DeflateStream stream = new DeflateStream(new MemoryStream(data), CompressionMode.Decompress))
		{
			stream.CopyTo(output);
		}
		return output.ToArray();
	}

	private static long Adler32(byte[] data)
	{
		// Adler-32 starts with a at 1 and b at 0, and 65521 is the modulus. For the single byte
		// 'a' (97), a becomes 98, b becomes 98, and the result is 0x00620062.
		long a = 1, b = 0;
		foreach (byte value in data)
		{
			a = (a + value) % 65521;
			b = (b + a) % 65521;
		}
		return (b << 16) | a;
	}

	private static byte[] Compress(int level, MatchStrategy strategy)
	{
		OutputSink sink = new OutputSink();
		LempelZivEncoder encoder = new LempelZivEncoder(sink);
		encoder.SetLevel(level);
		encoder.SetStrategy(strategy);
		encoder.SetInput(Input, 0, Input.Length);
		byte[] compressed = Drain(encoder, sink, true);
		Assert.Equal(Input.Length, encoder.GetTotalIn());
		// The cast is needed because b can reach 65520, so the shifted value can exceed
		// int.MaxValue and become negative as an int.
		Assert.Equal((int)Adler32(Input), encoder.GetChecksum());
		return compressed;
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	[InlineData(6)]
	public void LevelsInflateBackToTheInput(int level)
	{
		byte[] compressed = Compress(level, MatchStrategy.Default);
		Assert.Equal(Input, Inflate(compressed));
		// Level 0 only has to round-trip, so the size bound is checked from level 1 on.
		if (level > 0)
		{
			Assert.True(compressed.Length < Input.Length / 2);
		}
	}

	[Fact]
	public void StrategiesInflateBackToTheInput()
	{
		Assert.Equal(Input, Inflate(Compress(6, MatchStrategy.Filtered)));
		Assert.Equal(Input, Inflate(Compress(6, MatchStrategy.Huffman_only)));
	}

	[Fact]
	public void IncompressibleBlocksAreStored()
	{
		byte[] input = new byte[100000];
		new Random(3).NextBytes(input);
		OutputSink sink = new OutputSink();
		LempelZivEncoder encoder = new LempelZivEncoder(sink);
		encoder.SetLevel(6);
		encoder.SetInput(input, 0, input.Length);
		byte[] compressed = Drain(encoder, sink, true);
		Assert.Equal(input, Inflate(compressed));
		// The fixed code spends 9 bits on half of the byte values; stored blocks stay near 8.
		Assert.True(compressed.Length < input.Length + 100);
	}

	[Fact]
	public void LevelChangeInTheMiddleOfTheInput()
	{
		OutputSink sink = new OutputSink();
		LempelZivEncoder encoder = new LempelZivEncoder(sink);
		// The input is split in half so that the level change falls partway through one continuous
		// stream.
		int half = Input.Length / 2;
		encoder.SetLevel(1);
		encoder.SetInput(Input, 0, half);
		byte[] first = Drain(encoder, sink, false);
		// The first half was drained without finishing, so the rest continues the same stream at a
		// different level.
		encoder.SetLevel(9);
		encoder.SetInput(Input, half, Input.Length - half);
		byte[] rest = Drain(encoder, sink, true);
		// Both outputs joined must inflate as one stream.
		Assert.Equal(Input, Inflate(Concat(first, rest)));
	}

	[Fact]
	public void FastLevelWritesABlockOnceMatchesFillTheTally()
	{
		// Zeros give only matches; 16384 of them fill the tally long before the input ends.
		byte[] input = new byte[5000000];
		OutputSink sink = new OutputSink();
		LempelZivEncoder encoder = new LempelZivEncoder(sink);
		encoder.SetLevel(1);
		encoder.SetInput(input, 0, input.Length);
		// Draining without finishing must already yield bytes.
		byte[] first = Drain(encoder, sink, false);
		Assert.NotEmpty(first);
		Assert.Equal(input, Inflate(Concat(first, Drain(encoder, sink, true))));
	}

	private static byte[] Concat(byte[] a, byte[] b)
	{
		byte[] result = new byte[a.Length + b.Length];
		Array.Copy(a, result, a.Length);
		Array.Copy(b, 0, result, a.Length, b.Length);
		return result;
	}

	[Fact]
	public void DictionaryAheadOfInputIsMatchedAgainst()
	{
		// The dictionary is 42 bytes, and the input is those 42 bytes preceded by 6 bytes of
		// "then: ", making 48 bytes.
		byte[] dictionary = Encoding.ASCII.GetBytes("a dictionary phrase that the input repeats");
		byte[] input = Encoding.ASCII.GetBytes("then: a dictionary phrase that the input repeats");
		OutputSink sink = new OutputSink();
		LempelZivEncoder encoder = new LempelZivEncoder(sink);
		encoder.SetLevel(6);
		encoder.SetDictionary(dictionary, 0, dictionary.Length);
		encoder.SetInput(input, 0, input.Length);
		byte[] compressed = Drain(encoder, sink, true);
		// Output shorter than the 48-byte input requires matches that reach back into the
		// dictionary.
		Assert.True(compressed.Length < input.Length);
		// A non-final stored block of the dictionary puts it into the inflater's window first.
		byte[] stored = new byte[5 + dictionary.Length];
		// In the stored block header, byte 0 stays 0 (not final, stored type), bytes 1 and 2 hold
		// LEN little-endian, and bytes 3 and 4 hold NLEN. For 42, this gives 0x2A, 0x00, 0xD5,
		// 0xFF.
		stored[1] = (byte)dictionary.Length;
		stored[3] = (byte)~dictionary.Length;
		stored[4] = 0xFF;
		Array.Copy(dictionary, 0, stored, 5, dictionary.Length);
		// The inflater outputs the stored dictionary bytes too, so the expected result is the
		// dictionary followed by the input.
		Assert.Equal(Concat(dictionary, input), Inflate(Concat(stored, compressed)));
	}

	[Fact]
	public void SetInputWhileInputIsUnconsumedThrows()
	{
		LempelZivEncoder encoder = new LempelZivEncoder(new OutputSink());
		encoder.SetInput(Input, 0, 10);
		// The first 10 bytes were never processed, so a second SetInput is refused.
		Assert.Throws<InvalidOperationException>(() => encoder.SetInput(Input, 10, 10));
	}
}
