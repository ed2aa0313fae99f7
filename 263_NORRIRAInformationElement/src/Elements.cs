// Written: the WCDMA finger elements whose composers and descriptors stand in this part but which stood nowhere.
// Each is a dictionary of its composer's value type on 089's dictionary base of that type (finger key to value),
// whose contract is the one its descriptor names; constructed as the other elements are.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaFingerRscp : InformationElementIReadOnlyDictionaryReceivedSignalCodePower<WcdmaFingerRscp>
    {
        public WcdmaFingerRscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaFingerRscpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaFingerRscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, ReceivedSignalCodePower> value)
            : base(value.AsReadOnly(), WcdmaFingerRscpDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal WcdmaFingerRscp(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaFingerRscpDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaFingerRscpByPosition : InformationElementIReadOnlyDictionaryReceivedSignalCodePower<WcdmaFingerRscpByPosition>
    {
        public WcdmaFingerRscpByPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaFingerRscpByPositionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaFingerRscpByPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, ReceivedSignalCodePower> value)
            : base(value.AsReadOnly(), WcdmaFingerRscpByPositionDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal WcdmaFingerRscpByPosition(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaFingerRscpByPositionDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaFingerEcNoByPosition : InformationElementIReadOnlyDictionaryEcNo<WcdmaFingerEcNoByPosition>
    {
        public WcdmaFingerEcNoByPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaFingerEcNoByPositionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaFingerEcNoByPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, EcNo> value)
            : base(value.AsReadOnly(), WcdmaFingerEcNoByPositionDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal WcdmaFingerEcNoByPosition(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaFingerEcNoByPositionDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaFingerRssiByPosition : InformationElementIReadOnlyDictionaryReceivedSignalStrength<WcdmaFingerRssiByPosition>
    {
        public WcdmaFingerRssiByPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaFingerRssiByPositionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaFingerRssiByPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, ReceivedSignalStrength> value)
            : base(value.AsReadOnly(), WcdmaFingerRssiByPositionDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal WcdmaFingerRssiByPosition(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaFingerRssiByPositionDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaFingerSc : InformationElementIReadOnlyDictionaryScramblingCode<WcdmaFingerSc>
    {
        public WcdmaFingerSc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaFingerScDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaFingerSc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, ScramblingCode> value)
            : base(value.AsReadOnly(), WcdmaFingerScDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal WcdmaFingerSc(InformationElementContract<IDictionary<int, short>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaFingerScDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaFingerScByPosition : InformationElementIReadOnlyDictionaryScramblingCode<WcdmaFingerScByPosition>
    {
        public WcdmaFingerScByPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaFingerScByPositionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaFingerScByPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, ScramblingCode> value)
            : base(value.AsReadOnly(), WcdmaFingerScByPositionDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal WcdmaFingerScByPosition(InformationElementContract<IDictionary<int, short>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaFingerScByPositionDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaFingerType : InformationElementIReadOnlyDictionaryEnum<WcdmaFingerType, WcdmaFingerTypeValue>
    {
        public WcdmaFingerType(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaFingerTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaFingerType(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, WcdmaFingerTypeValue> value)
            : base(value.AsReadOnly(), WcdmaFingerTypeDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal WcdmaFingerType(InformationElementContract<IDictionary<int, int>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaFingerTypeDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }

        protected override string ItemToString(WcdmaFingerTypeValue value, Unit unit)
        {
            return value.StringValue();
        }
    }

    public sealed partial class WcdmaFingerTypeByPosition : InformationElementIReadOnlyDictionaryEnum<WcdmaFingerTypeByPosition, WcdmaFingerTypeValue>
    {
        public WcdmaFingerTypeByPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaFingerTypeByPositionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaFingerTypeByPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, WcdmaFingerTypeValue> value)
            : base(value.AsReadOnly(), WcdmaFingerTypeByPositionDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal WcdmaFingerTypeByPosition(InformationElementContract<IDictionary<int, int>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaFingerTypeByPositionDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }

        protected override string ItemToString(WcdmaFingerTypeValue value, Unit unit)
        {
            return value.StringValue();
        }
    }

    public sealed partial class WcdmaFingerUarfcn : InformationElementIReadOnlyDictionaryUarfcn<WcdmaFingerUarfcn>
    {
        public WcdmaFingerUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaFingerUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaFingerUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, Uarfcn> value)
            : base(value.AsReadOnly(), WcdmaFingerUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal WcdmaFingerUarfcn(InformationElementContract<IDictionary<int, short>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaFingerUarfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaFingerUarfcnByPosition : InformationElementIReadOnlyDictionaryUarfcn<WcdmaFingerUarfcnByPosition>
    {
        public WcdmaFingerUarfcnByPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaFingerUarfcnByPositionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaFingerUarfcnByPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, Uarfcn> value)
            : base(value.AsReadOnly(), WcdmaFingerUarfcnByPositionDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal WcdmaFingerUarfcnByPosition(InformationElementContract<IDictionary<int, short>> contract)
            : base(AsReadOnlyDictionary(contract), WcdmaFingerUarfcnByPositionDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EvdoFingerAntennaCi
    {
        public EvdoFingerAntennaCi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, EvdoFingerAntennaCiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoFingerAntennaCi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, double> value)
            : base(value.AsReadOnly(), EvdoFingerAntennaCiDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal EvdoFingerAntennaCi(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), EvdoFingerAntennaCiDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // The composers of these elements hand them a sequence (one item per finger); the element holds it read-only.
    partial class CdmaFingerDelayDelta
    {
        public CdmaFingerDelayDelta(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<double> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<double>(value.ToList()))
        {
        }
    }

    partial class CdmaFingerDelta
    {
        public CdmaFingerDelta(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<int>(value.ToList()))
        {
        }
    }

    partial class CdmaFingerEnergy
    {
        public CdmaFingerEnergy(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<double> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<double>(value.ToList()))
        {
        }
    }

    partial class CdmaFingerPilotPn
    {
        public CdmaFingerPilotPn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<short> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<short>(value.ToList()))
        {
        }
    }

    partial class CdmaFingerRtcOffset
    {
        public CdmaFingerRtcOffset(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<double> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<double>(value.ToList()))
        {
        }
    }

    partial class CdmaFingerStatus
    {
        public CdmaFingerStatus(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<int>(value.ToList()))
        {
        }
    }

    partial class EvdoFingerAntennaSelection
    {
        public EvdoFingerAntennaSelection(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte?> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte?>(value.ToList()))
        {
        }
    }

    partial class EvdoFingerDiversityEnabled
    {
        public EvdoFingerDiversityEnabled(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }

    partial class EvdoFingerIndex
    {
        public EvdoFingerIndex(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }

    partial class EvdoFingerRpcCellIndex
    {
        public EvdoFingerRpcCellIndex(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }

    // WcdmaFingerRssi's contract form, as its descriptor makes it: the element's own AsDictionary turns the contract's
    // dBm values back into signal strengths.
    partial class WcdmaFingerRssi
    {
        internal WcdmaFingerRssi(InformationElementContract<IDictionary<int, double?>> contract)
            : base(contract.InContext ? AsDictionary(contract) : null, WcdmaFingerRssiDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
