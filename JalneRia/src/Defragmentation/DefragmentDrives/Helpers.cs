/*
 * Converts between a long and a LARGE_INTEGER's two signed 32-bit halves and swaps those halves in
 * place; the private constructor leaves only the static members usable.
 */
using Win32_API;
namespace JalneRia.Defragmentation.DefragmentDrives
{
	public class Helpers
	{
		private Helpers()
		{
		}

		internal static Win32_API.LARGE_INTEGER LargeIntegerFromInt64(long l)
		{
			return new LARGE_INTEGER(){LowWORD = LoWord(l), HighWORD = HiWord(l)};
		}
		internal static long Int64FromLargeInteger(Win32_API.LARGE_INTEGER l)
		{
			// Masking LowWORD stops its sign bit from spreading: LowWORD -1 with HighWORD 0 gives
			// 4294967295, not -1.
			return ((long) l.HighWORD << 32) | ((long)l.LowWORD & 0xFFFFFFFFL);
		}
		internal static int LoWord(long dwValue)
		{
			return (int) (dwValue & 0xFFFFFFFF); 
		}
		internal static int HiWord(long dwValue)
		{
			return (int) ((dwValue >> 32 ) & 0xFFFFFFFF);
		}
		internal static void InterchangeLoHi(ref Win32_API.LARGE_INTEGER li)
		{
			int temp = li.LowWORD;
			li.LowWORD = li.HighWORD;
			li.HighWORD = temp;
		}

	}
}
