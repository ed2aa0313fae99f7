// Written: the constructors that the elements and descriptors of WcdmaRadioLinkAdditionFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.InformationElement
{
    partial class WcdmaRadioLinkAdditionFailure
    {
        public WcdmaRadioLinkAdditionFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(WcdmaRadioLinkAdditionFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WcdmaRadioLinkAdditionFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, SoftHandoverFailureInformation value)
            : base(value, WcdmaRadioLinkAdditionFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRadioLinkAdditionFailure(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new SoftHandoverFailureInformation(contract), WcdmaRadioLinkAdditionFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
