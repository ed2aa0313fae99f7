// Written: the constructors that the elements and descriptors of AnswerEnd-Generated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.ComponentModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using System;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using System;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using NORRIRA.Refinement.Contract;

    partial class AnswerEnd
    {
        public AnswerEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(AnswerEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public AnswerEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, AnswerEndInformation value)
            : base(value, AnswerEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal AnswerEnd(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new AnswerEndInformation(contract), AnswerEndDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class AnswerEndDescriptor
    {
        private AnswerEndDescriptor()
        {
            Initialize();
        }
    }
}
