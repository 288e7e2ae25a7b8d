/*
 * Provides the symmetric encryption used for request headers, bodies and responses, plus an
 * HMAC-SHA256 digest in text form. Encrypt and Decrypt work on strings and hex strings and hand
 * off to EncryptToBytes and DecryptToBytes. Those pick a key by crypt type: the fixed common key
 * for Common, a key derived from the NPSN for Npsn, and no transformation for any other type. Both
 * byte paths end in the private AES-128 helpers, which share the same ECB mode, zero padding and
 * 16-byte key setup, so a value only decrypts with the same type and key it was encrypted with.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using WELVIVIK.Editor.Common;
using WELVIVIK.Editor.Util;
using UnityEngine;

namespace WELVIVIK.Editor.Network
{
    public static class OBSARIACrypto
    {
        /// <summary>
        /// Hex text that HexStringToBytes turns into the key bytes whenever the Common type is
        /// chosen, for both encryption and decryption.
        /// </summary>
        private const string CommonAesKey = "7ABBBE819B35B31765FEEAD9B83590A5";	//AES 공통키
        /// <summary>
        /// AES-128 key length in bytes; the AES helpers zero-fill shorter keys to this length and
        /// cut longer ones down to it.
        /// </summary>
        private const int AesKeySize = 16;
        
        #region NPSN 데이터 생성
        /// <summary>
        /// Keys the HMAC with the UTF-8 bytes of encryptKey, hashes the UTF-8 bytes of plainText
        /// and returns the 32-byte digest as text from BytesToHexString; a null argument makes
        /// Encoding.UTF8.GetBytes throw.
        /// </summary>
        public static string EncodeHmacSha256(string encryptKey, string plainText)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes (encryptKey);
            string strResult;

            var plainTextByte = Encoding.UTF8.GetBytes (plainText);
            using (var hmacSha256 = new HMACSHA256 (keyBytes)) {
            	strResult = OBSARIAByteUtil.BytesToHexString (hmacSha256.ComputeHash (plainTextByte));
            }

            return strResult;
        }
        #endregion

        #region -- 값 대칭키 암/복호화
        /// <summary>
        /// 대칭키 암호화
        /// </summary>
        /// <param name="encryptType">Encrypt type.</param>
        /// <param name="plainText">Plain text.</param>
        /// <param name="key">Key.</param>
        public static string Encrypt(OBSARIAToyCryptType encryptType, string plainText, long key = 0)
        {
        	// Plain text becomes bytes through OBSARIAByteUtil.StringToBytes, and the cipher bytes
        	// come back as hex text, which is the form Decrypt expects as input.
        	var plainBytes = OBSARIAByteUtil.StringToBytes(plainText);
        	var resultBytes = OBSARIACrypto.EncryptToBytes(encryptType, plainBytes, key);
        	var encryptHexString = OBSARIAByteUtil.BytesToHexString(resultBytes);
        	return encryptHexString;
        }

        /// <summary>
        /// 대칭키 암호화.
        /// </summary>
        /// <param name="encryptType">Encrypt type.</param>
        /// <param name="plainText">Plain bytes.</param>
        /// <param name="key">Key.</param>
        public static byte[] EncryptToBytes(OBSARIAToyCryptType encryptType, byte[] plainText, long key = 0)
        {
            // For a type other than Common or Npsn the input array is returned as is, without
            // encryption; key is read only for Npsn.
            byte[] cryptoKey;

            /// 입력 키 타입에 따라 암호화에 사용될 키 값을 반환받음
            switch (encryptType)
            {
                case OBSARIAToyCryptType.Common:
                    {
                        cryptoKey = OBSARIAByteUtil.HexStringToBytes(OBSARIACrypto.CommonAesKey);
                        break;
                    }
                case OBSARIAToyCryptType.Npsn:
                    {
                        cryptoKey = OBSARIACrypto.MakeCryptoKeyByAES128(key);
                        break;
                    }
                default:
                    {
                        return plainText;
                    }
            }

            // Returns null when the AES helper fails or gets null input.
            return EncryptByAES128(plainText, cryptoKey);
        }

        /// <summary>
        /// 대칭키 복호화
        /// </summary>
        /// <param name="decryptType">Decrypt type.</param>
        /// <param name="encryptString">Encrypt text.</param>
        /// <param name="key">Key.</param>
        public static string Decrypt(OBSARIAToyCryptType decryptType, string encryptString, long key = 0)
        {
        	// The hex text is decoded back to cipher bytes, and the plain bytes are read as UTF-8;
        	// if DecryptToBytes returns null after a failure, Encoding.UTF8.GetString throws
        	// ArgumentNullException.
        	var encryptBytes = OBSARIAByteUtil.HexStringToBytes(encryptString);
        	var resultBytes  = OBSARIACrypto.DecryptToBytes(decryptType, encryptBytes, key);
        	var decryptText  = Encoding.UTF8.GetString(resultBytes);
        	return decryptText;
        }

        /// <summary>
        /// 입력 키 타입에 따른 대칭키 복호화
        /// </summary>
        /// <returns>The decrypt to bytes.</returns>
        /// <param name="decryptType">Decrypt type.</param>
        /// <param name="encryptBytes">Encrypt bytes.</param>
        /// <param name="key">Key.</param>
        public static byte[] DecryptToBytes(OBSARIAToyCryptType decryptType, byte[] encryptBytes, long key)
        {
            // Mirrors EncryptToBytes, so the type must match the one used to encrypt; any other
            // type hands the bytes back unchanged.
            byte[] cryptoKey;

            switch (decryptType)
            {
                case OBSARIAToyCryptType.Common:
                    {
                        cryptoKey = OBSARIAByteUtil.HexStringToBytes(OBSARIACrypto.CommonAesKey);
                        break;
                    }
                case OBSARIAToyCryptType.Npsn:
                    {
                        cryptoKey = OBSARIACrypto.MakeCryptoKeyByAES128(key);
                        break;
                    }
                default:
                    {
                        return encryptBytes;
                    }
            }

            return OBSARIACrypto.DecryptByAES128(encryptBytes, cryptoKey);
        }
        #endregion

        #region private Method
        /// <summary>
        /// NPSN을 AES-128 암호화를 위한 key로 변환
        /// </summary>
        /// <returns>The crypto key.</returns>
        /// <param name="Npsn">Npsn.</param>
        private static byte[] MakeCryptoKeyByAES128(long Npsn)
        {
            // "{0,19}" right-aligns the number in 19 characters, which is wide enough for any
            // non-negative long. Substring(3) keeps the last 16 characters and Substring(4) keeps
            // the last 15. For Npsn 12345 the padded text is 14 spaces plus "12345", giving 11
            // spaces plus the digits and 10 spaces plus the digits.
            var npsnString = string.Format("{0,19}", Npsn).Substring(3);
            // The 16-character string serves as the AES key and the 15-character string as the
            // data. The encrypted, zero-padded block is returned and used as the real key, of
            // which the AES helpers take the first 16 bytes.
            var hmacString = string.Format("{0,19}", Npsn).Substring(4);


            ///npsn to npsnKey
            byte[] hmacKey = OBSARIAByteUtil.StringToBytes(npsnString);
            ///hmac to hmacKey
            return OBSARIACrypto.EncryptByAES128(OBSARIAByteUtil.StringToBytes(hmacString), hmacKey);
        }

        /// <summary>
        /// Encrypts by AES-128.
        /// </summary>
        /// <returns>The encrypted bytes.</returns>
        /// <param name="plainBytes">Plain bytes.</param>
        /// <param name="encryptKey">Encrypt key.</param>
        private static byte[] EncryptByAES128(byte[] plainBytes, byte[] encryptKey)
        {
            // A null key or null data returns null instead of throwing, and callers pass that null
            // on.
            if (encryptKey == null || plainBytes == null)
            {
                return null;
            }

            
            try
            {
                using var aes = new RijndaelManaged();
                // Zero-filled buffer: a 10-byte key leaves the last 6 bytes zero, and a 20-byte
                // key keeps only its first 16 bytes.
                var key = new byte[OBSARIACrypto.AesKeySize];

                Array.Copy(encryptKey, 0, key, 0, Math.Min(encryptKey.Length, OBSARIACrypto.AesKeySize));
                aes.Mode = CipherMode.ECB;
                // Zero padding fills the last block with zero bytes, so 15 input bytes give 16
                // output bytes, and 16 input bytes also give 16.
                aes.Padding = PaddingMode.Zeros;
                // KeySize is set before Key because setting KeySize discards any key already
                // assigned.
                aes.KeySize = 128;
                aes.Key = key;

                using var encryptor = aes.CreateEncryptor();
                var result = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
                return result;
            }
            catch (Exception e)
            {
                // Any exception is logged and turned into a null result.
                OBSARIAToyLogger.Log("Encrypt Exception" + e);
            }
            return null;
        }

        /// <summary>
        /// Decrypts by AES-128.
        /// </summary>
        /// <returns>The decrypted bytes.</returns>
        /// <param name="encryptBytes">Encrypt bytes.</param>
        /// <param name="decryptKey">Decrypt key.</param>
        private static byte[] DecryptByAES128(byte[] encryptBytes, byte[] decryptKey)
        {
            // Uses the same null rule and key setup as EncryptByAES128; the settings must stay
            // identical in both helpers for values to round-trip.
            if (decryptKey == null || encryptBytes == null)
            {
                return null;
            }

            try
            {
                using var aes = new RijndaelManaged ();
                var key = new byte[OBSARIACrypto.AesKeySize];

                Array.Copy(decryptKey, 0, key, 0, Math.Min(decryptKey.Length, OBSARIACrypto.AesKeySize));
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.Zeros;
                aes.KeySize = 128;
                aes.Key = key;

                using var decryptor = aes.CreateDecryptor();
                // Zero padding is not removed on decryption, so the returned bytes keep any
                // trailing zero bytes added when encrypting.
                var result = decryptor.TransformFinalBlock(encryptBytes, 0, encryptBytes.Length);
                return result;
            }
            catch (Exception e)
            {
                OBSARIAToyLogger.Log("Decrypt Exception" + e);
            }
            return null;
        }
        #endregion
    }
}
