/*
 * Checks CipherAlgorithm's transforms end to end: a padded CBC round trip through CryptoStream,
 * one ECB block against a known answer, the chaining of equal blocks, and the rejection of a short
 * key.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Xunit;

public class BlockTransformTests
{
	private static readonly byte[] Key = Enumerable.Range(0, 32).Select(i => (byte)i).ToArray();

	private static readonly byte[] IV = { 8, 7, 6, 5, 4, 3, 2, 1 };

	private static byte[] Run(ICryptoTransform transform, byte[] data)
	{
		MemoryStream output = new MemoryStream();
		// Disposing the CryptoStream makes it call TransformFinalBlock, which adds the padding
		// when encrypting or strips it when decrypting.
		using (CryptoStream stream = new CryptoStream(output, transform, CryptoStreamMode.Write))
		{
			stream.Write(data, 0, data.Length);
		}
		return output.ToArray();
	}

	[Fact]
	public void EncryptsAndDecryptsBackThroughCryptoStream()
	{
		CipherAlgorithm algorithm = new CipherAlgorithm();
		foreach (string text in new[] { "sixteen bytes!!!", "twenty-one bytes long" })
		{
			byte[] plain = Encoding.ASCII.GetBytes(text);
			byte[] cipher = Run(algorithm.CreateEncryptor(Key, IV), plain);
			// 16 bytes give 24, a full padding block, and 21 bytes also give 24, as (n / 8 + 1) *
			// 8 works out.
			Assert.Equal((plain.Length / 8 + 1) * 8, cipher.Length);
			Assert.Equal(text, Encoding.ASCII.GetString(Run(algorithm.CreateDecryptor(Key, IV), cipher)));
		}
	}

	[Fact]
	public void MatchesAnIndependentImplementationOnOneBlock()
	{
		// Computed by a separate GOST 28147-89 implementation with BlockTransform's S-boxes (SBox8
		// on the lowest nibble), little-endian words, the key order 0-7 three times, then 7-0, the
		// block's second word feeding the first round, and the two words written in that order.
		CipherAlgorithm algorithm = new CipherAlgorithm();
		algorithm.Mode = CipherMode.ECB;
		algorithm.Padding = PaddingMode.None;
		byte[] block = Enumerable.Range(0x10, 8).Select(i => (byte)i).ToArray();
		// ECB with no padding and exactly one block, so the output is that block's cipher alone.
		byte[] cipher = algorithm.CreateEncryptor(Key, IV).TransformFinalBlock(block, 0, 8);
		Assert.Equal("20d4dee60e7a69a6", BitConverter.ToString(cipher).Replace("-", "").ToLowerInvariant());
	}

	[Fact]
	public void ChainsEqualBlocksToDifferentCiphertext()
	{
		byte[] cipher = Run(new CipherAlgorithm().CreateEncryptor(Key, IV), new byte[16]);
		// Two zero blocks differ only because the second is XORed with the first block's
		// ciphertext before it is enciphered.
		Assert.NotEqual(cipher.Take(8), cipher.Skip(8).Take(8));
	}

	[Fact]
	public void RejectsAKeyOfTheWrongLength()
	{
		Assert.Throws<ArgumentException>(() => new CipherAlgorithm().CreateEncryptor(new byte[16], IV));
	}
}
