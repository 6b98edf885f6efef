/// <summary>
/// The per-level settings of the deflate reference implementation, indexed by level 0 to 9:
/// routine (0 stored, 1 fast, 2 lazy), good length, max lazy, nice length and max chain.
/// </summary>
internal abstract class CompressorBase
{
	internal static int[] CompressionFunctions = new int[10] { 0, 1, 1, 1, 2, 2, 2, 2, 2, 2 };

	internal static int[] GoodLengths = new int[10] { 0, 4, 4, 4, 4, 8, 8, 8, 32, 32 };

	internal static int[] MaxLazyLengths = new int[10] { 0, 4, 5, 6, 4, 16, 16, 32, 128, 258 };

	internal static int[] NiceLengths = new int[10] { 0, 8, 16, 32, 16, 32, 128, 128, 258, 258 };

	internal static int[] MaxChains = new int[10] { 0, 4, 8, 32, 16, 32, 128, 256, 1024, 4096 };

	/// <summary>
	/// The largest stored block: its length field has 16 bits.
	/// </summary>
	internal static int MaxStoredBlockSize = 65535;
}
