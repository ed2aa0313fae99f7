// Written: the constructors that the elements and descriptors of EutranInterFrequencyHandover.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.InformationElement
{
    partial class EutranInterFrequencyHandoverDescriptor
    {
        private EutranInterFrequencyHandoverDescriptor()
        {
            Initialize();
        }
    }

    partial class EutranInterFrequencyHandover
    {
        public EutranInterFrequencyHandover(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EutranInterFrequencyHandoverDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EutranInterFrequencyHandover(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EutranHandoverInfo value)
            : base(value, EutranInterFrequencyHandoverDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EutranInterFrequencyHandover(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new EutranHandoverInfo(contract), EutranInterFrequencyHandoverDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class EutranInterFrequencyHandoverFailureDescriptor
    {
        private EutranInterFrequencyHandoverFailureDescriptor()
        {
            Initialize();
        }
    }

    partial class EutranInterFrequencyHandoverFailure
    {
        public EutranInterFrequencyHandoverFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EutranInterFrequencyHandoverFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EutranInterFrequencyHandoverFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EutranHandoverInfo value)
            : base(value, EutranInterFrequencyHandoverFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EutranInterFrequencyHandoverFailure(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new EutranHandoverInfo(contract), EutranInterFrequencyHandoverFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class EutranIntraFrequencyHandoverDescriptor
    {
        private EutranIntraFrequencyHandoverDescriptor()
        {
            Initialize();
        }
    }

    partial class EutranIntraFrequencyHandover
    {
        public EutranIntraFrequencyHandover(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EutranIntraFrequencyHandoverDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EutranIntraFrequencyHandover(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EutranHandoverInfo value)
            : base(value, EutranIntraFrequencyHandoverDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EutranIntraFrequencyHandover(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new EutranHandoverInfo(contract), EutranIntraFrequencyHandoverDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class EutranIntraFrequencyHandoverFailureDescriptor
    {
        private EutranIntraFrequencyHandoverFailureDescriptor()
        {
            Initialize();
        }
    }

    partial class EutranIntraFrequencyHandoverFailure
    {
        public EutranIntraFrequencyHandoverFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EutranIntraFrequencyHandoverFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EutranIntraFrequencyHandoverFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EutranHandoverInfo value)
            : base(value, EutranIntraFrequencyHandoverFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EutranIntraFrequencyHandoverFailure(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new EutranHandoverInfo(contract), EutranIntraFrequencyHandoverFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
