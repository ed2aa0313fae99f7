namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Equipment.Qualcomm.Additions;
    using NORRIRA.IdentityRepository;
    using ModemProducts = global::NORRIRA.IdentityRepository.Qualcomm;

    /// <summary>
    /// A singleton Class used for creating speech codec systems
    /// </summary>
    public class SpeechCodecFactory
    {
        private static readonly SpeechCodecFactory SingletonInstance;

        internal delegate IChannelModule Creator();

        private Dictionary<Identity, Creator> creatorDictionary;

        /// <summary>
        /// Gets the factory singleton instance 
        /// </summary>
        public static SpeechCodecFactory Instance
        {
            get { return SingletonInstance; }
        }

        /// <summary>
        /// Create a Speech Codec for a specific product Identity
        /// </summary>
        /// <param name="productIdentity">The product Identity</param>
        /// <param name="creator">The custom creator of Speech Codec system</param>
        /// <returns>A Speech codec system for the specific product (null if no custom or default system is provided for product)</returns>
        internal IChannelModule GetAddition(Identity productIdentity, Creator creator = null)
        {
            Creator defaultCreator;
            if( creatorDictionary.TryGetValue(productIdentity, out defaultCreator) )
            {
                creator = defaultCreator;
            }

            return creator == null ? null : creator.Invoke();
        }

        /// <summary>
        /// Create a Speech Codec Control for Arc/OdmAr modems
        /// </summary>
        /// <returns>A Speech Codec Control system for Norrira Arc, Sony Great Britain and ODM-AR modems</returns>
        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule SpeechCodecControlArc()
        {
            return new SpeechCodecControlArcAddition();
        }

        protected SpeechCodecFactory()
        {
            creatorDictionary = new Dictionary<Identity, Creator>();
            creatorDictionary.Add(ModemProducts.arcS, this.SpeechCodecControlArc);
            creatorDictionary.Add(ModemProducts.LT25i, this.SpeechCodecControlArc);
            creatorDictionary.Add(ModemProducts.LT30at, this.SpeechCodecControlArc);
            creatorDictionary.Add(ModemProducts.D6503Odm, this.SpeechCodecControlArc);
        }

        static SpeechCodecFactory()
        {
            SingletonInstance = new SpeechCodecFactory();
        }
    }
}
