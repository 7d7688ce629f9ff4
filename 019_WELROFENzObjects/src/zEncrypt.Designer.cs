namespace WELROFEN.zObjects
{
    using System;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3DBB11DF-8FA2-4D92-AC10-E2EDDCD5E2ED")]
    [ComSourceInterfaces(typeof(IzEncryptEvents))]
    [ProgId("WELROFEN.zObjects.zEncrypt")]
    public class zEncrypt : IzEncrypt
    {
        private string encryptionKey = "CHANGEME";   //the default encryption key
        private System.Configuration.Configuration config = null;

        public zEncrypt()
        {
            this.config = GetConfig();
        }

        /// <summary>
        /// [4] zEncryptionKey
        /// </summary>
        public string zEncryptionKey
        {
            get
            {
                return encryptionKey;
            }
            set
            {
                if (value.Trim().Length != 8)
                    System.Windows.Forms.MessageBox.Show("The Encryption LKey must be 8 characters long!");
                else
                    encryptionKey = value.Trim();
            }
        }

        /// <summary>
        /// [12] DecryptFile
        /// Decrypt a file
        /// 
        /// </summary>
        /// <param name="inputFile">full path with file name</param>
        /// <param name="outputFile">full path with file name</param>
        public void zDecryptFile(string inputFile, string outputFile)
        {
            string key = this.zEncryptionKey;
            string clearText = System.IO.File.ReadAllText(inputFile);
            string cipherText = zDecryptText(clearText);
            System.IO.File.WriteAllText(outputFile, cipherText);
        }

        /// <summary>
        /// [13] zEncryptFile
        /// Encrypt a file
        /// 
        /// </summary>
        /// <param name="inputFile">full path with file name</param>
        /// <param name="outputFile">full path with file name</param>
        public void zEncryptFile(string inputFile, string outputFile)
        {
            string key = this.zEncryptionKey;
            string clearText = System.IO.File.ReadAllText(inputFile);
            string cipherText = zEncryptText(clearText);
            System.IO.File.WriteAllText(outputFile,cipherText);
        }


        /// <summary>
        /// [14] zDecryptText
        /// 
        /// Decrypt a string
        /// </summary>
        /// <param name="cipherText">the string to decrypt</param>
        /// <returns></returns>
        public string zDecryptText(string cipherText)
        {
            string key = this.zEncryptionKey;
            cipherText=cipherText.Replace(" ","+");
            byte[] bytesBuff = Convert.FromBase64String(cipherText);

            using (System.Security.Cryptography.Aes aes = System.Security.Cryptography.Aes.Create())
            {
                System.Security.Cryptography.Rfc2898DeriveBytes crypto = new System.Security.Cryptography.Rfc2898DeriveBytes(key, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 });
                aes.Key = crypto.GetBytes(32);
                aes.IV = crypto.GetBytes(16);
                using (System.IO.MemoryStream mStripped = new System.IO.MemoryStream())
                {
                    using (System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(mStripped, aes.CreateDecryptor(),
                        System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        cs.Write(bytesBuff, 0, bytesBuff.Length);
                        cs.Close();
                    }
                    cipherText = System.Text.Encoding.Unicode.GetString(mStripped.ToArray());
                }
            }

            return cipherText;
        }

        /// <summary>
        /// [15] zEncryptText
        /// 
        /// Encrypt a string
        /// </summary>
        /// <param name="clearText">the string to encrypt</param>
        /// <returns></returns>
        public string zEncryptText(string clearText)
        {
            string key = this.zEncryptionKey;
            byte[] bytesBuff = System.Text.Encoding.Unicode.GetBytes(clearText);

            using (System.Security.Cryptography.Aes aes = System.Security.Cryptography.Aes.Create())
            {
                System.Security.Cryptography.Rfc2898DeriveBytes crypto = new System.Security.Cryptography.Rfc2898DeriveBytes(key, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 });
                aes.Key = crypto.GetBytes(32);
                aes.IV = crypto.GetBytes(16);
                using (System.IO.MemoryStream mStripped = new System.IO.MemoryStream())
                {
                    using (System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(mStripped, aes.CreateEncryptor(),
                        System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        cs.Write(bytesBuff, 0, bytesBuff.Length);
                        cs.Close();
                    }
                    clearText = Convert.ToBase64String(mStripped.ToArray());
                }
            }

            return clearText;
        }

        #region Util Methods
        /// <summary>
        /// Retrieve the specified AppSetting from the WELROFEN.zObjects.dll.config file
        /// 
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private string GetAppSetting(System.Configuration.Configuration config, string key)
        {
            System.Configuration.KeyValueConfigurationElement element = config.AppSettings.Settings[key];
            if (element != null)
            {
                string value = element.Value;
                if (!string.IsNullOrEmpty(value))
                    return value;
            }
            return string.Empty;
        }

        /// <summary>
        /// Retrieve the config file of the WELROFEN.zObjects.dll.config
        /// </summary>
        /// <returns></returns>
        private System.Configuration.Configuration GetConfig()
        {
            string configFile = this.GetType().Assembly.Location;
            try
            {
                this.config = System.Configuration.ConfigurationManager.OpenExeConfiguration(configFile);
                return this.config;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return null;
            }
        }
        #endregion

        #region Doc methods
        public string zEncryptionKeyDoc()
        {
            return Extensions.ConvertAPLChars(
   @"The zEncryptionKey property lets you get/set the encryption key used to encrypt/decrypt
texts and files

Syntax:         encryptionKey←'enc'⎕wi'*zEncryptionKey' 
                'enc'⎕wi'*zEncryptionKey' encryptionKey
                 
encryptionKey:  a 8-character string

Notes:  
1.  A default EncryptionKey is provided so you do not have to set the EncryptionKey 
    property:  however, decompiling WELROFEN.zObjects.dll could reveal this default
    encryption key.  It is therefore highly recommanded that you use the zEncryptionKey
    property to store your own encryption key and that you hide it as well as 
    possible in your program.
2.  The zEncryptionKey must be 8 character long
3.  The Encrypt/Decrypt methods in this DLL supports Unicode characters and therefore 
    can allow you to encrypt/decrypt APL code
4.  A text or file encrypted with an encryption key can only be decrypted using the
    very same encryption key

Example:
     ←'enc'⎕wi'*Create' 'WELROFEN.zObjects.zEncrypt'
     ←'enc'⎕wi'*zEncryptionKey' 'ENCkey01'

See also:
      zEncryptFile
      zEncryptText
      zDecryptText
");
        }

        public string zDecryptFileDoc()
        {
            return Extensions.ConvertAPLChars(
@"The zDecryptFile method allows to decrypt a file that has been encrypted with the zEncryptFile
method

Syntax:          'enc'⎕wi'*zDecryptFile' sourceFileName destFileName

sourceFileName:  the full path file name of the file to decrypt
destFileName:    the full path file name of the resulting decrypted file

Note:  The encryption key is stored in the WELROFEN.zObjects.dll.config file in EncryptionKey
AppSetting:  change its value as you wish, but be sure that the same key be used to
Decrypt a file as the one used to Encrypt it.

Example:
     ←'enc'⎕wi'*Create' 'WELROFEN.zObjects.zEncrypt'
     ←'enc'⎕wi'*zDecryptFile' 'c:\temp\LogEncrypted.csv' 'c:\temp\Log.csv'

See also:
      zEncryptFile
      zEncryptText
      zDecryptText
");
        }

        public string zEncryptFileDoc()
        {
            return Extensions.ConvertAPLChars(
@"The zEncryptFile method allows to encrypt a file 

Syntax:          'enc'⎕wi'*zEncryptFile' sourceFileName destFileName

sourceFileName:  the full path file name of the file to encrypt
destFileName:    the full path file name of the resulting encrypted file

Note:  The encryption key is stored in the WELROFEN.zObjects.dll.config file in EncryptionKey
AppSetting:  change its value as you wish, but be sure that the same key be used to
Decrypt a file as the one used to Encrypt it.

Example:
     ←'enc'⎕wi'*Create' 'WELROFEN.zObjects.zEncrypt'
     ←'enc'⎕wi'*zEncryptFile' 'c:\temp\Log.csv' 'c:\temp\LogEncrypted.csv' 

See also:
      zDecryptFile
      zEncryptText
      zDecryptText
");
        }

        public string zDecryptTextDoc()
        {
            return Extensions.ConvertAPLChars(
@"The zDecryptText method allows to decrypt a text string that has been encrypted with 
the zEncryptText method

Syntax:          decryptedText←'ff.pdfv'⎕wi'*zDecryptText' encryptedText

encryptedText:   the encrypted text to be decrypted
decryptedText:   the resulting decrypted text

Note:  The encryption key is stored in the WELROFEN.zObjects.dll.config file in EncryptionKey
AppSetting:  change its value as you wish, but be sure that the same key be used to
Decrypt a text as the one used to Encrypt it.

Example:
      ←'enc'⎕wi'*Create' 'WELROFEN.zObjects.zEncrypt'
      ⎕←aaa←'enc'⎕wi'*zEncryptText' 'This is a test'
HQEqjXql9B66QX20jLpiLv81alZNEUtBsHauv5NLdEw=

      'enc'⎕wi'*zDecryptText' aaa
This is a test

See also:
      zDecryptFile
      zEncryptFile
      zEncryptText
");
        }

        public string zEncryptTextDoc()
        {
            return Extensions.ConvertAPLChars(
@"The zEncryptText method allows to encrypt a text

Syntax:          encryptedText←'ff.pdfv'⎕wi'*zEncryptText' decryptedText

decryptedText:   the text to be encrypted
encryptedText:   the resulting encrypted text

Note:  The encryption key is stored in the WELROFEN.zObjects.dll.config file in EncryptionKey
AppSetting:  change its value as you wish, but be sure that the same key be used to
Decrypt a text as the one used to Encrypt it.

Example:
     ←'enc'⎕wi'*Create' 'WELROFEN.zObjects.zEncrypt'
      ⎕←aaa←'enc'⎕wi'*zEncryptText' 'This is a test'
HQEqjXql9B66QX20jLpiLv81alZNEUtBsHauv5NLdEw=

      'enc'⎕wi'*zDecryptText' aaa
This is a test

See also:
      zDecryptFile
      zEncryptFile
      zEncryptText
");
        }
        #endregion
    }
}
