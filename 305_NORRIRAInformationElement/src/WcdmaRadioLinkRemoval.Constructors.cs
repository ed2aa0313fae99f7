// Written: the constructors that the elements and descriptors of WcdmaRadioLinkRemoval.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.InformationElement
{
    partial class WcdmaRadioLinkRemoval
    {
        public WcdmaRadioLinkRemoval(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(WcdmaRadioLinkRemovalDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WcdmaRadioLinkRemoval(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, SoftHandoverInformation value)
            : base(value, WcdmaRadioLinkRemovalDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRadioLinkRemoval(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new SoftHandoverInformation(contract), WcdmaRadioLinkRemovalDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
