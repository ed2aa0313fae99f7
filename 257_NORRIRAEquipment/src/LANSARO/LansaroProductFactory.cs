/*
 * Maps the identifier carried by an inquiry message to a shared Identity from the identity
 * repository. The lookup table is filled once in the static constructor, and any identifier
 * missing from it falls back to the generic identity.
 */
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL
{
    internal static class PctelProductFactory
    {
        private static readonly Dictionary<PctelIdentifier, Identity> IdentityMapping = new Dictionary<PctelIdentifier, Identity>();

        static PctelProductFactory()
        {
            IdentityMapping.Add(PctelIdentifier.LX, NORRIRA.IdentityRepository.PCTEL.LXShared);
            IdentityMapping.Add(PctelIdentifier.EX, NORRIRA.IdentityRepository.PCTEL.EXShared);
            IdentityMapping.Add(PctelIdentifier.EXFlex, NORRIRA.IdentityRepository.PCTEL.EXFlexShared);
            IdentityMapping.Add(PctelIdentifier.Pct, NORRIRA.IdentityRepository.PCTEL.PctShared);
        }

        internal static Identity Create(IInquiryMessage inquiry)
        {
            Identity returnIdentity;
            // On a miss, TryGetValue leaves returnIdentity null, so the generic identity replaces
            // it and an unmapped identifier never produces an error.
            if (!IdentityMapping.TryGetValue(inquiry.PctelIdentifier, out returnIdentity))
            {
                returnIdentity = NORRIRA.IdentityRepository.PCTEL.Generic;
            }
            return returnIdentity;
        }
    }
}
