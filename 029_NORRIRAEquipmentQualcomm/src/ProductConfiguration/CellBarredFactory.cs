/*
 * Maps product identities to delegates that build IChannelModule additions, reached through one
 * shared instance. GetAddition looks up the given identity: a registered creator takes precedence
 * over the caller's fallback, and the result is null when neither exists. Each of the four
 * registered identities maps to CellBarredNorriraSony, which builds a new CellBarredSonyAddition
 * on every call.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Equipment.Qualcomm.Additions;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    public class CellBarredFactory
    {
        /// <summary>
        /// Created once during static initialization, so the dictionary below is filled before
        /// Instance can be read.
        /// </summary>
        private static readonly CellBarredFactory SingletonInstance = new CellBarredFactory();

        private readonly Dictionary<Identity, Creator> creatorDictionary;

        public static CellBarredFactory Instance
        {
            get { return SingletonInstance; }
        }

        protected CellBarredFactory()
        {
            creatorDictionary = new Dictionary<Identity, Creator>();
            // Dictionary.Add throws on a duplicate key, so registering an identity twice makes
            // construction fail.
            creatorDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.arcS, CellBarredNorriraSony);
            creatorDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.LT30at, CellBarredNorriraSony);
            creatorDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.LT25i, CellBarredNorriraSony);
            creatorDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.D6503Odm, CellBarredNorriraSony);
        }

        internal delegate IChannelModule Creator();

        internal IChannelModule GetAddition(Identity productIdentity, Creator creator = null)
        {
            var creatorLocal = creator;
            Creator c;
            // A registered creator replaces the caller's creator, so the argument only matters for
            // unregistered identities.
            if (creatorDictionary.TryGetValue(productIdentity, out c))
            {
                creatorLocal = c;
            }
            // Null when the identity is unregistered and no creator was passed; callers must
            // handle that case.
            return creatorLocal != null ? creatorLocal() : null;
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule CellBarredNorriraSony()
        {
            return new 
                CellBarredSonyAddition(); // Need to be disposed when closing the AirInterface
        }
    }
}
