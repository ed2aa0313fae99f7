// Written: element classes that stood nowhere while their composers and descriptors did (with constructors in the
// common form): the value type is the one the composer hands and the consumers read; the contract is the
// descriptor's. Guesses where a comment says so.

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
    public sealed partial class EpsServingCellPathloss : InformationElementIReadOnlyListNullableDouble<EpsServingCellPathloss>
    {
        public EpsServingCellPathloss(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<double?>), EpsServingCellPathlossDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellPathloss(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<double?> value)
            : base(value, EpsServingCellPathlossDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellPathloss(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<double?>), EpsServingCellPathlossDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsServingCellRsrp : InformationElementIReadOnlyListEpsRsrp<EpsServingCellRsrp>
    {
        public EpsServingCellRsrp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<EpsRsrp>), EpsServingCellRsrpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellRsrp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyCollection<EpsRsrp> value)
            : base(value.ToList().AsReadOnly(), EpsServingCellRsrpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellRsrp(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<EpsRsrp>), EpsServingCellRsrpDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsServingCellRsrpDiversity : InformationElementIReadOnlyDictionaryEpsRsrp<EpsServingCellRsrpDiversity>
    {
        public EpsServingCellRsrpDiversity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, EpsRsrp>), EpsServingCellRsrpDiversityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellRsrpDiversity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, EpsRsrp> value)
            : base(value, EpsServingCellRsrpDiversityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellRsrpDiversity(InformationElementContract<IDictionary<int, double>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, EpsRsrp>), EpsServingCellRsrpDiversityDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsServingCellRsrq : InformationElementIReadOnlyListEpsRsrq<EpsServingCellRsrq>
    {
        public EpsServingCellRsrq(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<EpsRsrq>), EpsServingCellRsrqDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellRsrq(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyCollection<EpsRsrq> value)
            : base(value.ToList().AsReadOnly(), EpsServingCellRsrqDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellRsrq(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<EpsRsrq>), EpsServingCellRsrqDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsServingCellRssi : InformationElementIReadOnlyListReceivedSignalStrength<EpsServingCellRssi>
    {
        public EpsServingCellRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalStrength>), EpsServingCellRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<ReceivedSignalStrength> value)
            : base(value, EpsServingCellRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellRssi(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<ReceivedSignalStrength>), EpsServingCellRssiDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
