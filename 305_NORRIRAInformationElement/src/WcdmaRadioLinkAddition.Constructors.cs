// Written: the constructors that the elements and descriptors of WcdmaRadioLinkAddition.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Handover;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class WcdmaRadioLinkAddition
    {
        public WcdmaRadioLinkAddition(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(WcdmaRadioLinkAdditionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WcdmaRadioLinkAddition(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, SoftHandoverInformation value)
            : base(value, WcdmaRadioLinkAdditionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRadioLinkAddition(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new SoftHandoverInformation(contract), WcdmaRadioLinkAdditionDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
