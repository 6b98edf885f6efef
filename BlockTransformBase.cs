/*
 * Encrypts or decrypts a run of 8-byte blocks as an ICryptoTransform, leaving the cipher of a
 * single block to a subclass's TransformBlockCore. ProcessBlock wraps that call in CBC chaining,
 * carrying the chain value from block to block and from call to call. TransformBlock and
 * TransformFinalBlock add or strip the PKCS7 padding around it. Since chain and held persist
 * between calls, the calls must come in stream order and end with one TransformFinalBlock, and the
 * transform can't be reused.
 */
using System;
using System.Security.Cryptography;

/// <summary>
/// An ICryptoTransform over 8-byte blocks. Each block goes through TransformBlockCore; the chaining
/// (CBC with the nonce as IV, or ECB) and the padding (PKCS7 or None) are those the algorithm's
/// Mode and Padding name. Decryption holds the last block back until the final call, where its
/// padding is removed.
/// </summary>
internal abstract class BlockTransformBase : ICryptoTransform
{
	protected bool encrypting;

	private bool chaining;

	private bool padding;

	private byte[] chain;

	/// <summary>
	/// The last decrypted block, set only when decrypting with PKCS7; it is kept back because it
	/// may be the padded one.
	/// </summary>
	private byte[] held;

	protected BlockTransformBase(CipherAlgorithm key, bool encrypting, byte[] nonce)
	{
		if ((key.Mode != CipherMode.CBC && key.Mode != CipherMode.ECB) || (key.Padding != PaddingMode.PKCS7 && key.Padding != PaddingMode.None))
		{
			throw new CryptographicException("Only CBC or ECB with PKCS7 or no padding is supported.");
		}
		this.encrypting = encrypting;
		chaining = key.Mode == CipherMode.CBC;
		padding = key.Padding == PaddingMode.PKCS7;
		if (chaining)
		{
			// Cloned because decryption overwrites chain in place, which would otherwise change
			// the caller's IV array.
			chain = (byte[])nonce.Clone();
		}
	}

	protected abstract void TransformBlockCore(byte[] inBuf, byte[] outBuf);

	public int InputBlockSize
	{
		get { return 8; }
	}

	public int OutputBlockSize
	{
		get { return 8; }
	}

	public bool CanTransformMultipleBlocks
	{
		get { return true; }
	}

	public bool CanReuseTransform
	{
		get { return false; }
	}

	public int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
	{
		int written = 0;
		// With padding on decryption, 24 bytes in one call write 16 bytes and hold the third block
		// back.
		for (int i = 0; i < inputCount; i += 8)
		{
			byte[] block = ProcessBlock(inputBuffer, inputOffset + i);
			if (!encrypting && padding)
			{
				byte[] previous = held;
				held = block;
				if (previous == null)
				{
					continue;
				}
				block = previous;
			}
			Array.Copy(block, 0, outputBuffer, outputOffset + written, 8);
			written += 8;
		}
		return written;
	}

	public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
	{
		byte[] input = new byte[inputCount];
		Array.Copy(inputBuffer, inputOffset, input, 0, inputCount);
		if (encrypting && padding)
		{
			// A whole block of padding is added when the data already fills its blocks: 16 bytes
			// get eight bytes of 8, and 21 bytes get three bytes of 3.
			int pad = 8 - inputCount % 8;
			Array.Resize(ref input, inputCount + pad);
			for (int i = inputCount; i < input.Length; i++)
			{
				input[i] = (byte)pad;
			}
		}
		if (input.Length % 8 != 0)
		{
			throw new CryptographicException("The data is not a whole number of blocks.");
		}
		// held is already decrypted, so it is copied ahead of the final blocks and not processed
		// again.
		int start = (held == null) ? 0 : 8;
		byte[] output = new byte[start + input.Length];
		if (held != null)
		{
			Array.Copy(held, output, 8);
			held = null;
		}
		for (int j = 0; j < input.Length; j += 8)
		{
			Array.Copy(ProcessBlock(input, j), 0, output, start + j, 8);
		}
		if (!encrypting && padding)
		{
			// An empty output has no padding byte and counts as invalid, as does a last byte of 0
			// or over 8.
			int count = (output.Length == 0) ? 0 : output[output.Length - 1];
			if (count < 1 || count > 8)
			{
				throw new CryptographicException("Padding is invalid.");
			}
			for (int k = output.Length - count; k < output.Length; k++)
			{
				if (output[k] != count)
				{
					throw new CryptographicException("Padding is invalid.");
				}
			}
			Array.Resize(ref output, output.Length - count);
		}
		return output;
	}

	private byte[] ProcessBlock(byte[] buffer, int offset)
	{
		byte[] inBuf = new byte[8];
		byte[] outBuf = new byte[8];
		Array.Copy(buffer, offset, inBuf, 0, 8);
		if (chaining && encrypting)
		{
			for (int i = 0; i < 8; i++)
			{
				inBuf[i] ^= chain[i];
			}
		}
		TransformBlockCore(inBuf, outBuf);
		if (chaining)
		{
			if (encrypting)
			{
				chain = outBuf;
			}
			else
			{
				for (int j = 0; j < 8; j++)
				{
					outBuf[j] ^= chain[j];
				}
				// Taken after the XOR, so that the XOR still uses the previous ciphertext and the
				// next block chains on this block's ciphertext.
				Array.Copy(buffer, offset, chain, 0, 8);
			}
		}
		return outBuf;
	}

	public void Dispose()
	{
		chain = null;
		held = null;
	}
}
