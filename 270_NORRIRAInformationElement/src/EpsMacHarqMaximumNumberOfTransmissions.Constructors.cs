// Written: the constructors that the elements and descriptors of EpsMacHarqMaximumNumberOfTransmissions.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class EpsMacHarqMaximumNumberOfTransmissions
    {
        public EpsMacHarqMaximumNumberOfTransmissions(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EpsMacHarqMaximumNumberOfTransmissionsDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMacHarqMaximumNumberOfTransmissions(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EpsMacHarqMaximumNumberOfTransmissionsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsMacHarqMaximumNumberOfTransmissions(NORRIRA.Refinement.Contract.InformationElementContract<int?> contract)
            : base(contract.InContext ? (int)contract.Value : default(int), EpsMacHarqMaximumNumberOfTransmissionsDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
