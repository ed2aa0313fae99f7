// Written: the constructors that the elements and descriptors of WcdmaRadioLinkReplacement.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.InformationElement
{
    partial class WcdmaRadioLinkReplacement
    {
        public WcdmaRadioLinkReplacement(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(WcdmaRadioLinkReplacementDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WcdmaRadioLinkReplacement(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, SoftHandoverInformation value)
            : base(value, WcdmaRadioLinkReplacementDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRadioLinkReplacement(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new SoftHandoverInformation(contract), WcdmaRadioLinkReplacementDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
