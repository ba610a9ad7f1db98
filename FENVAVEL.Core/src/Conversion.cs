namespace FENVAVEL.Core
{
    using System;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// Byte / string conversions.
    /// </summary>
    public class Conversion
    {
        /// <summary>
        /// Number of hexadecimal digits used for one byte.
        /// </summary>
        protected const int HEX_DIGITS = 2;
        /// <summary>
        /// Converts a byte array into a string of concatenated hexadecimal bytes.
        /// </summary>
        /// <param name="bytes">Byte array using for source data.</param>
        /// <returns>A string containing concatenated  hexadecimal coded bytes. Each byte is converted in a two digit hexadecimal string. </returns>
        public static string ToHexadecimalStringRepresentation(byte[] bytes)
        {
            // build a string by concatenating hexadecimal strings for each byte
            StringBuilder returnValue = new StringBuilder();
            // Each byte widens to int and formats as X2, padded to two uppercase digits, e.g. 10
            // gives "0A" and 255 gives "FF".
            foreach (int currentByte in bytes)
            {
                returnValue.Append(currentByte.ToString("X" + HEX_DIGITS.ToString()));
            }
            return returnValue.ToString();
        }
        /// <summary>
        /// Converts a string of concatenated hexadecimal bytes into a byte array.
        /// </summary>
        /// <param name="sourceString">String containing concatenated hexadecimal bytes.</param>
        /// <returns>Byte array containing the converted bytes of the sourceString.</returns>
        /// <remarks>The sourceString is a string containing concatenated hexadecimal coded bytes. </remarks>
        public static byte[] HexadecimalStringToByteArray(string sourceString)
        {
            // determine byte count
            int byteCount = sourceString.Length / HEX_DIGITS;
            // in order to avoid double parsing we use a preallocated byte array
            byte[] returnValue = new byte[byteCount];
            // An odd trailing character is dropped: "0A1" gives one byte, 10.
            for (int i = 0; i < byteCount; i++)
            {
                // Any pair that is not hexadecimal makes int.Parse throw FormatException.
                returnValue[i] = (byte)int.Parse(sourceString.Substring(i * HEX_DIGITS, HEX_DIGITS), NumberStyles.HexNumber);
            }
            return returnValue;
        }
    }
}
