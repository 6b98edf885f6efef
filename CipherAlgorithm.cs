using System.Security.Cryptography;

/// <summary>
/// The SymmetricAlgorithm of BlockTransform's cipher: 64-bit blocks and a 256-bit key. Mode and
/// Padding keep the framework's defaults, CBC and PKCS7.
/// </summary>
internal sealed class CipherAlgorithm : SymmetricAlgorithm
{
	internal CipherAlgorithm()
	{
		LegalBlockSizesValue = new KeySizes[1] { new KeySizes(64, 64, 0) };
		LegalKeySizesValue = new KeySizes[1] { new KeySizes(256, 256, 0) };
		BlockSizeValue = 64;
		FeedbackSizeValue = 64;
		KeySizeValue = 256;
	}

	public override ICryptoTransform CreateEncryptor(byte[] rgbKey, byte[] rgbIV)
	{
		return new BlockTransform(this, true, rgbKey, rgbIV);
	}

	public override ICryptoTransform CreateDecryptor(byte[] rgbKey, byte[] rgbIV)
	{
		return new BlockTransform(this, false, rgbKey, rgbIV);
	}

	public override void GenerateKey()
	{
		KeyValue = RandomBytes(KeySizeValue / 8);
	}

	public override void GenerateIV()
	{
		IVValue = RandomBytes(BlockSizeValue / 8);
	}

	private static byte[] RandomBytes(int length)
	{
		byte[] array = new byte[length];
		using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
		{
			rng.GetBytes(array);
		}
		return array;
	}
}
