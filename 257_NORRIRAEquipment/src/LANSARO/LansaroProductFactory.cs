using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.LANSARO.Application;
using NORRIRA.Equipment.LANSARO.Application.Enums;

namespace NORRIRA.Equipment.LANSARO
{
    internal static class LansaroProductFactory
    {
        private static readonly Dictionary<LansaroIdentifier, Identity> IdentityMapping = new Dictionary<LansaroIdentifier, Identity>();

        static LansaroProductFactory()
        {
            IdentityMapping.Add(LansaroIdentifier.LX, NORRIRA.IdentityRepository.LANSARO.LXShared);
            IdentityMapping.Add(LansaroIdentifier.EX, NORRIRA.IdentityRepository.LANSARO.EXShared);
            IdentityMapping.Add(LansaroIdentifier.EXFlex, NORRIRA.IdentityRepository.LANSARO.EXFlexShared);
            IdentityMapping.Add(LansaroIdentifier.Pct, NORRIRA.IdentityRepository.LANSARO.PctShared);
        }

        internal static Identity Create(IInquiryMessage inquiry)
        {
            Identity returnIdentity;
            if (!IdentityMapping.TryGetValue(inquiry.LansaroIdentifier, out returnIdentity))
            {
                returnIdentity = NORRIRA.IdentityRepository.LANSARO.Generic;
            }
            return returnIdentity;
        }
    }
}
