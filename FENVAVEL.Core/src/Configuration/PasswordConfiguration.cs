/*
 * Holds a password setting whose stored Value is either clear text or encrypted, as chosen by the
 * Encryption attribute, which defaults to true. GetAsClearText and SetClearTextPassword both check
 * the current Encryption flag, so a stored value reads back correctly only under the flag it was
 * written with.
 */
using System.Configuration;

namespace FENVAVEL.Core.Configuration
{
    public class PasswordConfiguration : ConfigurationElement
    {
        [ConfigurationProperty("Value", DefaultValue = "9A02940AD97A9EC3")]
        public string Password
        {
            get
            {
                return (string)this["Value"];
            }
            protected set
            {
                this["Value"] = value;
            }
        }

        [ConfigurationProperty("Encryption", DefaultValue = true)]
        public bool Encryption
        {
            get
            {
                return (bool)this["Encryption"];
            }
            protected set
            {
                this["Encryption"] = value;
            }
        }

        public string GetAsClearText()
        {
            if (Encryption)
            {
                return Password.DESDecrypt();
            }
            else
            {
                return Password;
            }
        }

        public void SetClearTextPassword(string password)
        {
            if (Encryption)
            {
                // The stored form is the ciphertext written as two uppercase hexadecimal digits
                // per byte.
                Password = password.DESEncrypt();
            }
            else
            {
                Password = password;
            }
        }
    }
}
