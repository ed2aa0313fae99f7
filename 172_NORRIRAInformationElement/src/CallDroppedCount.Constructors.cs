// Written: the constructors that the elements and descriptors of CallDroppedCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class CallDroppedCount
    {
        public CallDroppedCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), CallDroppedCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CallDroppedCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, CallDroppedCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallDroppedCount(InformationElementContract<Int32?> contract)
            : base(contract.InContext ? (Int32)contract.Value : default(Int32), CallDroppedCountDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class CallDroppedCountDescriptor
    {
        private CallDroppedCountDescriptor()
        {
            Initialize();
        }
    }

    partial class CallDropRate
    {
        public CallDropRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), CallDropRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CallDropRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, CallDropRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallDropRate(InformationElementContract<Double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new PercentageValue(contract.Value.Value, NORRIRA.DataModel.Unit.Percentage) : PercentageValue.InvalidValue) : default(PercentageValue), CallDropRateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class CallDropRateDescriptor
    {
        private CallDropRateDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class CallEventSuccessRate
    {
        public CallEventSuccessRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), CallEventSuccessRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CallEventSuccessRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, CallEventSuccessRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallEventSuccessRate(InformationElementContract<double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new PercentageValue(contract.Value.Value, NORRIRA.DataModel.Unit.Percentage) : PercentageValue.InvalidValue) : default(PercentageValue), CallEventSuccessRateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
