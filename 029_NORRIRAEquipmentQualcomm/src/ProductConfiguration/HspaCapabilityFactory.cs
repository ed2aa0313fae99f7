/*
 * Builds HSPA capability channel modules for a product identity through one shared factory
 * instance created in the static constructor. The constructor fills a table that maps identities
 * to creator delegates, and GetAddition looks up the identity and invokes the matching delegate to
 * produce a new module.
 */
using System.Collections.Generic;
using NORRIRA.Equipment.Qualcomm.Additions;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    public class HspaCapabilityFactory
    {
        #region Variables

        private static readonly HspaCapabilityFactory SingletonInstance;

        private Dictionary<Identity, Creator> creatorDictionary;

        #endregion

        #region Properties

        public static HspaCapabilityFactory Instance
        {
            get
            {
                return SingletonInstance;
            }
        }

        #endregion

        #region Methods

        static HspaCapabilityFactory()
        {
            SingletonInstance = new HspaCapabilityFactory();
        }

        protected HspaCapabilityFactory()
        {
            creatorDictionary = new Dictionary<Identity, Creator>();
            // Only arcS is registered, so any other identity falls back to the creator passed to
            // GetAddition.
            creatorDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.arcS, HspaCapabilityArc);
        }

        internal IChannelModule GetAddition(Identity productIdentity, Creator creator = null)
        {
            Creator registeredCreator;
            // A registered creator replaces any creator the caller passed; the caller's creator is
            // used only when the identity has no entry.
            if (creatorDictionary.TryGetValue(productIdentity, out registeredCreator))
            {
                creator = registeredCreator;
            }

            // An unregistered identity with no fallback creator gives null instead of throwing.
            if (creator == null)
            {
                return null;
            }
            return creator();
        }

#pragma warning disable 1591
        internal delegate IChannelModule Creator();
#pragma warning restore 1591
        #endregion

        #region Product Creation Methods

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule HspaCapabilityArc()
        {
            IChannelModule addition = new HspaCapabilityArcAddition();
            return addition;
        }
        #endregion
    }
}
