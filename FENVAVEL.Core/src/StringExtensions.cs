namespace FENVAVEL.Core
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// Add more functionality to <see cref="String"/>.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// DES-Verschlüsselung
        /// </summary>
        /// <param name="sourceString">Eingabezeichenfolge</param>
        /// <returns>Zeichenkette als verschlüsselte Bit-Sequenz</returns>
        public static string DESEncrypt(this string sourceString)
        {
            // Output is the CBC ciphertext with PKCS7 padding as uppercase hex; DESDecrypt
            // reverses it with the same key and IV.
            using (MemoryStream memoryStream = new MemoryStream())
            {
                byte[] key = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
                byte[] iv = new byte[8] { 0x00, 0x00, 0x00, 0x00, 0x00, 00, 00, 0 };

                DES des = new DESCryptoServiceProvider();
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, des.CreateEncryptor(key, iv), CryptoStreamMode.Write))
                {
                    // Encodes as UTF-8 without a byte order mark; closing the writer closes
                    // cryptoStream, which writes the final padded block before memoryStream is
                    // read.
                    StreamWriter sw = new StreamWriter(cryptoStream);
                    sw.Write(sourceString);
                    sw.Close();
                    cryptoStream.Close();
                    return Conversion.ToHexadecimalStringRepresentation(memoryStream.ToArray());
                }
            }
        }
        /// <summary>
        /// DES-Entschlüsselung
        /// </summary>
        /// <param name="sourceString">Eingabezeichenfolge</param>
        /// <returns>Zeichenkette als entschlüsselte Bit-Sequenz</returns>
        public static string DESDecrypt(this string sourceString)
        {
            // Input must be hex text produced by DESEncrypt; altered text can throw
            // FormatException while parsing or CryptographicException on bad padding.
            using (Stream memoryStream = new MemoryStream(Conversion.HexadecimalStringToByteArray(sourceString)))
            {
                byte[] key = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
                byte[] iv = new byte[8] { 0x00, 0x00, 0x00, 0x00, 0x00, 00, 00, 0 };

                DES des = new DESCryptoServiceProvider();
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, des.CreateDecryptor(key, iv), CryptoStreamMode.Read))
                {
                    // Detects a byte order mark if present, otherwise reads UTF-8, matching the
                    // encoding used by DESEncrypt.
                    StreamReader sr = new StreamReader(cryptoStream);
                    return sr.ReadToEnd();
                }
            }
        }
        /// <summary>
        /// Replaces characters between string.
        /// </summary>
        /// <param name="str">Source string.</param>
        /// <param name="prefix">First part of Between.</param>
        /// <param name="postfix">Second part of Between.</param>
        /// <param name="repl">String which is used for replacement.</param>
        /// <returns>New created string where replacement has taken place.</returns>
        public static string ReplaceBetween(this string str, string prefix, string postfix, string repl)
        {
            // Keeps prefix and postfix and replaces only the text between them, e.g. "a[x]b[y]"
            // with "[", "]" and "-" gives "a[-]b[-]".
            StringBuilder returnValue = new StringBuilder();
            int idxSearchBegin = 0;
            int idxBewteenBegin = 0;
            int prefixLen = prefix.Length;
            int postFixLen = postfix.Length;
            // while there is a match for "prefix" in the input stream...

            while (-1 != (idxBewteenBegin = str.IndexOf(prefix, idxSearchBegin)))
            {
                // if postfix is empty, everying following will be replaced
                if (0 == postFixLen)
                {
                    returnValue.Append(str.Substring(idxSearchBegin, idxBewteenBegin + prefixLen - idxSearchBegin));
                    returnValue.Append(repl);
                    return returnValue.ToString();
                }
                // if there is a match, we look for "postfix"
                int idxInnerEnd;
                // A prefix with no later postfix ends the scan; that prefix and the rest of the
                // string are copied unchanged.
                if (-1 == (idxInnerEnd = str.IndexOf(postfix, idxBewteenBegin + prefixLen)))
                {
                    break;
                }
                returnValue.Append(str.Substring(idxSearchBegin, idxBewteenBegin + prefixLen - idxSearchBegin));
                returnValue.Append(repl);
                returnValue.Append(str.Substring(idxInnerEnd,postFixLen));
                // look for the next "prefix"
                // idxInnerEnd already contains the position --> we set the search start 
                idxSearchBegin = idxInnerEnd + postFixLen;
            }
            returnValue.Append(str.Substring(idxSearchBegin,str.Length - idxSearchBegin));
            return returnValue.ToString();
        }
    }
}
