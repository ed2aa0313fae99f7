// Written: the constructors that the elements and descriptors of AqmSessionComplete-Generated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Misc;
    using System;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Misc;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using System;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Misc;
    using NORRIRA.Refinement.Contract;

    partial class AqmSessionComplete
    {
        public AqmSessionComplete(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(AqmSessionCompleteDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public AqmSessionComplete(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, AqmSessionInformation value)
            : base(value, AqmSessionCompleteDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal AqmSessionComplete(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new AqmSessionInformation(contract.Data), AqmSessionCompleteDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class AqmSessionCompleteDescriptor
    {
        private AqmSessionCompleteDescriptor()
        {
            Initialize();
        }
    }
}
