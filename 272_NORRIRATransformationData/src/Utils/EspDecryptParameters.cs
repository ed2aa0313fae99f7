using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Sip.Utility;

namespace NORRIRA.Transformation.Data.Utils
{
    /// <summary>
    /// Class used to convert activation configuration to arguments for the decryption algorithm.
    /// </summary>
    class EspDecryptParameters
    {
        private readonly List<ImsEncryptAlgorithm> encryptAlgorithms = new List<ImsEncryptAlgorithm>()
        {
            ImsEncryptAlgorithm.AES,
            ImsEncryptAlgorithm.DES,
            ImsEncryptAlgorithm.Null
        };
        private readonly List<string> keys;
        
        public EspDecryptParameters(List<string> keys)
        {
            this.keys = new List<string>();

            this.keys = keys;
        }

        /// <summary>
        /// Gets the list of decryption algorithms.
        /// </summary>
        public List<ImsEncryptAlgorithm> EncryptAlgorithm
        {
            get { return this.encryptAlgorithms; }
        }

        /// <summary>
        /// Gets the list of decryption keys.
        /// </summary>
        public List<string> Keys
        {
            get { return this.keys; }
        }

        private static List<string> defaultKeys;
        public static List<string> DefaultKeys
        {
            get { return defaultKeys; }
            set { defaultKeys = value; }
        }
    }
}
