// Written: the constructors of elements whose 089 base the common form does not fit, in the
// form of the others: out of context, with the value the composer hands, from the contract.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class EpsServingCellFrameTiming
    {
        public EpsServingCellFrameTiming(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, int?>), EpsServingCellFrameTimingDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellFrameTiming(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, int?> value)
            : base(value, EpsServingCellFrameTimingDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellFrameTiming(InformationElementContract<IDictionary<int, int?>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, int?>), EpsServingCellFrameTimingDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsServingCellRsrqDiversity
    {
        public EpsServingCellRsrqDiversity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, EpsRsrq>), EpsServingCellRsrqDiversityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellRsrqDiversity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, EpsRsrq> value)
            : base(value, EpsServingCellRsrqDiversityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellRsrqDiversity(InformationElementContract<IDictionary<int, double>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, EpsRsrq>), EpsServingCellRsrqDiversityDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsServingCellRsSignalToNoiseRatio
    {
        public EpsServingCellRsSignalToNoiseRatio(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<EpsRsCinr>), EpsServingCellRsSignalToNoiseRatioDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellRsSignalToNoiseRatio(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ICollection<EpsRsCinr> value)
            : base(value.ToList().AsReadOnly(), EpsServingCellRsSignalToNoiseRatioDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellRsSignalToNoiseRatio(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<EpsRsCinr>), EpsServingCellRsSignalToNoiseRatioDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class TdscdmaHsSubSfn
    {
        public TdscdmaHsSubSfn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), TdscdmaHsSubSfnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHsSubSfn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, TdscdmaHsSubSfnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
