/*
 * Encrypts and decrypts strings with DES or AES, taking the key and the IV (called salt here) as
 * strings that the chosen encoding turns into bytes. The byte-array methods do the work, and the
 * string overloads wrap them with Base64. The shorter overloads supply the key and salt from
 * FingerPrint. A value decrypts only with the same key, salt, encoding and standard used to
 * encrypt it.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ObvaNo.Utility.Security.Cryptography
{
    public class Crypto
    {
        public byte[] EncryptAsByteArray(string toEncrypt, string key, string salt,
           Encoding encoding = null, EncryptionStandard encryptionStandard = EncryptionStandard.DES)
        {
            // Only equal-length pairs of 8 or 16 chars pass. Lengths are counted in chars, while
            // the cipher sees the encoded bytes. With the default ASCII, 8 chars give 8 bytes, the
            // DES key and block size, and 16 chars give 16 bytes, the AES-128 key and block size.
            bool isOK = false;
            if (key.Length == 8 && salt.Length == 8) isOK = true;
            if (key.Length == 16 && salt.Length == 16) isOK = true;
            if (!isOK) throw new ArgumentException("Key/Salt length must match at either 8 or 16 chars");
            if (encoding == null) encoding = Encoding.ASCII;

            byte[] toEncryptArray = encoding.GetBytes(toEncrypt);
            byte[] keyArray = encoding.GetBytes(key);
            byte[] saltArray = encoding.GetBytes(salt);
            var memoryStream = new MemoryStream(1024);
            CryptoStream cryptoStream = null;

            // Only DES and AES are handled. For any other value cryptoStream stays null, and the
            // Write below throws.
            if (encryptionStandard == EncryptionStandard.DES)
            {
                var des = new DESCryptoServiceProvider();
                cryptoStream = new CryptoStream(memoryStream, des.CreateEncryptor(keyArray, saltArray), CryptoStreamMode.Write);
            }
            else if (encryptionStandard == EncryptionStandard.AES)
            {
                var aes = new AesCryptoServiceProvider();
                cryptoStream = new CryptoStream(memoryStream, aes.CreateEncryptor(keyArray, saltArray), CryptoStreamMode.Write);
            }

            cryptoStream.Write(toEncryptArray, 0, toEncryptArray.Length);
            // FlushFinalBlock writes the padded last block, so the stream position then equals the
            // full ciphertext length. For example, with DES's 8-byte blocks and the default PKCS7
            // padding, 5 input bytes give 8 output bytes and 8 input bytes give 16.
            cryptoStream.FlushFinalBlock();
            byte[] cipherTextArray = new byte[memoryStream.Position];
            memoryStream.Position = 0;
            memoryStream.Read(cipherTextArray, 0, cipherTextArray.Length);
            cryptoStream.Close();

            return cipherTextArray;
        }

        public string Encrypt(string toEncrypt, string key, string salt,
           Encoding encoding = null, EncryptionStandard encryptionStandard = EncryptionStandard.DES)
        {
            return Convert.ToBase64String(EncryptAsByteArray(toEncrypt, key, salt, encoding, encryptionStandard));
        }

        /// <summary>
        /// Only an 8-char key gets a salt, taken from FingerPrint.Salt8. Any other key length fails
        /// the length check.
        /// </summary>
        public string Encrypt(string toEncrypt, string key,
            Encoding encoding = null, EncryptionStandard encryptionStandard = EncryptionStandard.DES)
        {
            string salt = string.Empty;
            if (key.Length == 8) salt = FingerPrint.Salt8();
            if (salt.Length != key.Length) throw new ArgumentException("Key length must be 8 chars");
            return Encrypt(toEncrypt, key, salt, encoding, encryptionStandard);
        }

        public string Encrypt(string toEncrypt,
            Encoding encoding = null, EncryptionStandard encryptionStandard = EncryptionStandard.DES)
        {
            return Encrypt(toEncrypt, FingerPrint.Key8(), FingerPrint.Salt8(), encoding, encryptionStandard);
        }
        
        public string Decrypt(string toDecrypt, string key, string salt,
            Encoding encoding = null, EncryptionStandard encryptionStandard = EncryptionStandard.DES)
        {
            return Decrypt(Convert.FromBase64String(toDecrypt), key, salt, encoding, encryptionStandard);
        }

        /// <summary>
        /// Repeats the key/salt check of EncryptAsByteArray, so both directions accept the same
        /// lengths.
        /// </summary>
        public string Decrypt(byte[] toDecrypt, string key, string salt,
             Encoding encoding = null, EncryptionStandard encryptionStandard = EncryptionStandard.DES)
        {
            bool isOK = false;
            if (key.Length == 8 && salt.Length == 8) isOK = true;
            if (key.Length == 16 && salt.Length == 16) isOK = true;
            if (!isOK) throw new ArgumentException("Key/Salt length must match at either 8 or 16 chars");
            if (encoding == null) encoding = Encoding.ASCII;

            byte[] toDecryptArray = toDecrypt;
            byte[] keyArray = encoding.GetBytes(key);
            byte[] saltArray = encoding.GetBytes(salt);
            var memoryStream = new MemoryStream(toDecryptArray.Length);
            CryptoStream cryptoStream = null;

            if (encryptionStandard == EncryptionStandard.DES)
            {
                var des = new DESCryptoServiceProvider();
                cryptoStream = new CryptoStream(memoryStream, des.CreateDecryptor(keyArray, saltArray), CryptoStreamMode.Read);
            }
            else if (encryptionStandard == EncryptionStandard.AES)
            {
                var aes = new AesCryptoServiceProvider();
                cryptoStream = new CryptoStream(memoryStream, aes.CreateDecryptor(keyArray, saltArray), CryptoStreamMode.Read);
            }

            // The ciphertext is copied into the memory stream and rewound. The CryptoStream, in
            // Read mode, then decrypts as the StreamReader pulls from it, and the reader decodes
            // with the encoding passed in.
            memoryStream.Write(toDecryptArray, 0, toDecryptArray.Length);
            memoryStream.Position = 0;
            string returnValue;
            using (cryptoStream)
            {
                returnValue = new StreamReader(cryptoStream, encoding).ReadToEnd();
                cryptoStream.Close();
            }

            return returnValue;
        }

        /// <summary>
        /// Picks the salt the same way as the matching Encrypt overload, so a value encrypted there
        /// with the same 8-char key decrypts here.
        /// </summary>
        public string Decrypt(string toDecrypt, string key, 
            Encoding encoding = null, EncryptionStandard encryptionStandard = EncryptionStandard.DES)
        {
            string salt = string.Empty;
            if (key.Length == 8) salt = FingerPrint.Salt8();
            if (salt.Length != key.Length) throw new ArgumentException("Key length must be 8 chars");
            return Decrypt(toDecrypt, key, salt, encoding, encryptionStandard);
        }

      

        public string Decrypt(string toDecrypt,
            Encoding encoding = null, EncryptionStandard encryptionStandard = EncryptionStandard.DES)
        {
            return Decrypt(toDecrypt, FingerPrint.Key8(), FingerPrint.Salt8(), encoding, encryptionStandard);
        }
    }
}
