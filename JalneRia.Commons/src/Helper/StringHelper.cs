/*
 * Turns a byte count into text using the largest unit whose quotient is strictly above 1, so 1536
 * becomes "1.5 KB" while exactly 1024 stays "1024 bytes".
 */
namespace JalneRia.Helper
{
    public class StringHelper
    {
        public static string GetSizeAsString(decimal size)
        {
            long GB = 1073741824;
            long MB = 1048576;
            long KB = 1024;
            // Exactly one gigabyte gives 1 here, not above 1, so it falls through and prints "1024
            // MB"; the #.## format drops trailing zeros.
            if ((size / GB) > 1)
            {
                return string.Format("{0:#.##} GB", (size / GB));
            }
            if ((size / MB) > 1)
            {
                return string.Format("{0:#.##} MB", (size / MB));
            }
            if ((size / KB) > 1)
            {
                return string.Format("{0:#.##} KB", (size / KB));
            }
          
            return string.Format("{0} bytes", size);
        }
    }
}
