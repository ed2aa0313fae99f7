// Written: the constructors that the elements and descriptors of CallDropped.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using IdentityRepository = global::NORRIRA.IdentityRepository;
    using Business = global::NORRIRA.Business;
    using ContractElement = global::NORRIRA.Refinement.Contract;
    using DataModel = global::NORRIRA.DataModel;
    using Domain = global::NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using Utility = NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using NORRIRA.Domain.Refinement.Contract;

    partial class CallDropped
    {
        public CallDropped(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CallDroppedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CallDropped(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CallDroppedInformation value)
            : base(value, CallDroppedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallDropped(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new CallDroppedInformation(contract), CallDroppedDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class CallDroppedDescriptor
    {
        private CallDroppedDescriptor()
        {
            Initialize();
        }
    }
}
