/*
 * Turns strings into Base64 TripleDES ciphertext and back using a key built into the class, and
 * also produces Base64 MD5 digests. The full pair runs the key text through MD5 first, while the
 * plain pair uses the key's UTF-8 bytes directly. Text must therefore be decoded by the partner of
 * the method that encoded it. Failures are not thrown: both transforms pass the exception message
 * to the shared CGeneral object and return an empty string.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;
using System.Configuration;
using System.Data;


namespace EvviDor
{
    public class CCrypto
    {

        //==============================================================================================================
        #region Properties
        //--------------------------------------------------------------------------------------------------------------
        protected CGeneral m_loGeneral = new CGeneral();

        //--------------------------------------------------------------------------------------------------------------
        #endregion Properties
        //==============================================================================================================

        //==============================================================================================================
        #region Setters And Getters
        //--------------------------------------------------------------------------------------------------------------
        public virtual void setGeneral(CGeneral toGeneral)
        {
            // Replaces the CGeneral created with the instance, so from then on error messages from
            // Encrypt and Decrypt go through the caller's object.
            m_loGeneral = toGeneral;
        }


        //--------------------------------------------------------------------------------------------------------------
        #endregion Setters And Getters
        //==============================================================================================================

        //==============================================================================================================
        #region Encryption Functions
        //--------------------------------------------------------------------------------------------------------------
        public virtual string fullDecode(string tsKeyWord, int tiVar = 0)
        {

            // Pairs with fullEncode, since both hash the key first; text from one can only be read
            // back by the other.
            string lsResult = Decrypt(tsKeyWord, true);

            return lsResult;
        }

        public virtual string decode(string tsKeyWord, int tiVar = 0)
        {
            // Pairs with encode, since both use the unhashed key bytes.
            string lsResult = Decrypt(tsKeyWord, false);

            return lsResult;
        }

        public virtual string Decrypt(string cipherString, bool useHashing = true)
        {
            string lsReturn = "";
            try
            {
                byte[] keyArray;
                // Throws FormatException for text that is not valid Base64, and the catch below
                // turns that into an empty result.
                byte[] toDecryptArray = Convert.FromBase64String(cipherString);

                // Must match the key in Encrypt exactly, or decryption either fails its padding
                // check or yields wrong text.
                string key= "PLACEHOLDER_KEY_24BYTES!";

                // Without hashing, the raw UTF-8 bytes become the key. Their count must be a size
                // TripleDES accepts, or setting Key throws.
                if (useHashing)
                {
                    MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                    // MD5 yields 16 bytes, which TripleDES accepts as a two-part key.
                    keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                    hashmd5.Clear();
                }
                else
                    keyArray = UTF8Encoding.UTF8.GetBytes(key);


                // ECB mode uses no IV, so the same key and input always give the same output. This
                // is what lets Decrypt reverse Encrypt without any extra stored data.
                TripleDESCryptoServiceProvider decoder = new TripleDESCryptoServiceProvider
                                                            {
                                                                Key = keyArray,
                                                                Mode = CipherMode.ECB,
                                                                Padding = PaddingMode.PKCS7
                                                            };


                ICryptoTransform cTransform = decoder.CreateDecryptor();
                // PKCS7 padding is checked and stripped here; a wrong key or altered ciphertext
                // usually throws at this step.
                byte[] resultArray = cTransform.TransformFinalBlock(toDecryptArray, 0, toDecryptArray.Length);

                decoder.Clear();
                // Reads the bytes as UTF-8, matching how Encrypt turned the text into bytes.
                lsReturn= UTF8Encoding.UTF8.GetString(resultArray);

            }
            catch (Exception ex)
            {
                // On this path lsReturn stays empty, so callers cannot tell a failure from
                // decoding an encrypted empty string.
                m_loGeneral.postMessage(ex.Message, false, false);
            }
                
            return lsReturn;
        }


        public virtual string fullEncode(string tsKeyWord, int tiVar = -1, bool tbNoConvert = true)
        {

            string lsResult = Encrypt(tsKeyWord, true);

            return lsResult;
        }

        //--------------------------------------------------------------------------------------------------------------
        public virtual string encode(string tsKeyWord, int tiVar = -1, bool tbNoConvert = true)
        {
            string lsResult = Encrypt(tsKeyWord, false);

            return lsResult;
        }

        public virtual string Encrypt(string toEncrypt, bool useHashing = true)
        {
            string strResult = string.Empty;
            try
            {
                byte[] keyArray;
                // A null toEncrypt makes GetBytes throw, which the catch turns into an empty
                // result.
                byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

                string key = "PLACEHOLDER_KEY_24BYTES!";

                if (useHashing)
                {
                    var hashmd5 = new MD5CryptoServiceProvider();
                    keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                    hashmd5.Clear();
                }
                else
                    keyArray = UTF8Encoding.UTF8.GetBytes(key);


                TripleDESCryptoServiceProvider encoder = new TripleDESCryptoServiceProvider
                                                            {
                                                                Key = keyArray,
                                                                Mode = CipherMode.ECB,
                                                                Padding = PaddingMode.PKCS7
                                                            };


                ICryptoTransform cTransform = encoder.CreateEncryptor();
                // Pads to the next multiple of 8 bytes and always adds at least one byte. For
                // example, "hello" is 5 bytes, padded to 8, giving 12 Base64 characters; an 8-byte
                // input grows to 16 bytes and 24 characters.
                byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                encoder.Clear();
                strResult = Convert.ToBase64String(resultArray, 0, resultArray.Length);

            }
            catch (Exception ex)
            {
                m_loGeneral.postMessage(ex.Message, false, false);
            }
                

            return strResult;
        }
        /// <summary>
        /// Returns the 16-byte MD5 digest of the UTF-8 text as Base64, always 24 characters ending
        /// in "==". No key is involved, so the result cannot be reversed with Decrypt.
        /// </summary>
        public virtual string generateHash(string tsData, int tiHashSize = 32)
        {
            var loCryptoMd5 = new MD5CryptoServiceProvider();
            //-----------------------------------------------------------------------------
            var laHash = loCryptoMd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(tsData));

            //-----------------------------------------------------------------------------
            return Convert.ToBase64String(laHash);
        }

        //--------------------------------------------------------------------------------------------------------------
        #endregion Encryption Functions
        //==============================================================================================================

    }
}
