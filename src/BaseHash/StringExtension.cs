/*
 * Extension giving a string's UTF-8 bytes; a null string throws ArgumentNullException.
 */
using System.Text;

namespace BaseHash
{
    public static class StringExtension
    {
        // 字符串转UTF-8字节
        public static byte[] ToByte(this string input)
        {
            return Encoding.UTF8.GetBytes(input);
        }
    }
}
