// Written: the constructors that the elements and descriptors of FrequencyBand.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FrequencyBand
    {
        public FrequencyBand(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PairedBand), FrequencyBandDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public FrequencyBand(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PairedBand value)
            : base(value, FrequencyBandDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FrequencyBand(InformationElementContract<string[]> contract)
            : base(contract.InContext ? ExtractBand(contract) : default(PairedBand), FrequencyBandDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
