// Written: the constructors that the elements and descriptors of CallBlockedCount.cs are made with, which stood nowhere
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
    partial class CallBlockedCount
    {
        public CallBlockedCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), CallBlockedCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CallBlockedCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, CallBlockedCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallBlockedCount(InformationElementContract<Int32?> contract)
            : base(contract.InContext ? (Int32)contract.Value : default(Int32), CallBlockedCountDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class CallBlockedCountDescriptor
    {
        private CallBlockedCountDescriptor()
        {
            Initialize();
        }
    }

    partial class CallBlockRate
    {
        public CallBlockRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), CallBlockRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CallBlockRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, CallBlockRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallBlockRate(InformationElementContract<Double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new PercentageValue(contract.Value.Value, NORRIRA.DataModel.Unit.Percentage) : PercentageValue.InvalidValue) : default(PercentageValue), CallBlockRateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class CallBlockRateDescriptor
    {
        private CallBlockRateDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
