/*
 * Hashes strings with SHA-512 over their UTF-32 bytes and compares stored hashes. Encrypt64Bit
 * returns the 64-byte hash, and Encrypt returns the same hash repeated four times, 256 bytes in
 * all. IsEqual compares only the first 64 bytes, so results from either method for the same string
 * match. It can also retry the comparison after trimming trailing zero bytes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ObvaNo.Utility.Security.Cryptography
{
    public class OneWayEncryptor
    {
        public static byte[] Encrypt64Bit(string toEncrypt)
        {
            var utf32 = new UTF32Encoding();
            byte[] bytes = utf32.GetBytes(toEncrypt);

            byte[] hash = null;

            HashAlgorithm sha = new SHA512Managed();
            hash = sha.ComputeHash(bytes);

            return hash;
        }

        public static byte[] Encrypt(string toEncrypt)
        {
            var utf32 = new UTF32Encoding();
            byte[] bytes = utf32.GetBytes(toEncrypt);

            var result = new List<byte>();

            HashAlgorithm sha = new SHA512Managed();
            var hash = sha.ComputeHash(bytes);
            result.AddRange(hash); //512-bit
            result.AddRange(hash); //1024-bit
            result.AddRange(hash); //1536-bit
            result.AddRange(hash); //2048-bit

            return result.ToArray();
        }

        /// <summary>
        /// When the first comparison fails and supportOldPasswords is set, both arrays go through
        /// GetActualByte and are compared again. If either trimmed array is null, the retry returns
        /// false.
        /// </summary>
        public static bool IsEqual(byte[] b1, byte[] b2, bool supportOldPasswords = true)
        {
            bool returnValue = false;

            returnValue = First64BytesAreIdentical(b1, b2);

            if (!returnValue && supportOldPasswords)
            {
                if (b1 != null && b2 != null)
                {
                    //Try to get actual byte (in order to support old passwords with additional null bytes and other chars)
                    byte[] actualByte1 = GetActualByte(b1);
                    byte[] actualByte2 = GetActualByte(b2);

                    returnValue = First64BytesAreIdentical(actualByte1, actualByte2);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Bytes past index 63 are ignored, and arrays shorter than 64 bytes never match. For
        /// example, a 256-byte array and a 64-byte array that share their first 64 bytes match.
        /// </summary>
        public static bool First64BytesAreIdentical(byte[] bytes1, byte[] bytes2)
        {
            if (bytes1 == null || bytes2 == null) return false;
            if (bytes1.Length < 64 || bytes2.Length < 64) return false;

            for (int i = 0; i < 64; i ++)
            {
                if (bytes1[i] != bytes2[i]) return false;
            }

            return true;
        }

        /// <summary>
        /// Removes additional null bytes and other chars from the end of given bytes 
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        private static byte[] GetActualByte(byte[] bytes)
        {
            byte[] actualByte = null;
            byte NULL_BYTE = 0;
            int LENGTH = 63; //right most cell 

            // Scans from the end for the last non-zero byte, at index i. When i is 63 or more, it
            // copies the 64 bytes ending there, bytes[i-63..i]. Example: 70 bytes whose last
            // non-zero byte is at index 67 give bytes 4 through 67. If that byte sits before index
            // 63, or all bytes are zero, the result is null.
            for (int i = bytes.Length - 1; i >= 0; i--)
            {
                //ignore NULL BYTE
                if (bytes[i] != NULL_BYTE)
                {
                    if (i >= LENGTH)
                    {
                        actualByte = new byte[64];

                        //copy original hash byte in new byte
                        var j = i - LENGTH;
                        for (var x = LENGTH; x >= 0; x--)
                        {
                            actualByte[x] = bytes[j + x];
                        }
                    }

                    break;
                }
            }

            return actualByte;
        }
    }
}
