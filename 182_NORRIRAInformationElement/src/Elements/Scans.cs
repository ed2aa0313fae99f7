// Written: element classes that stood nowhere while their composers and descriptors did (with constructors in the
// common form): the value type is the one the composer hands and the consumers read; the contract is the
// descriptor's. Guesses where a comment says so.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.CdmaScanning;
using NORRIRA.Refinement.Utility.EpsScanning;
using NORRIRA.Refinement.Utility.TdscdmaScanning;
using NORRIRA.Refinement.Utility.Tdscdma;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaEvdoPilotScan : InternalInformationElement<CdmaEvdoPilotScan, ScanData>
    {
        public CdmaEvdoPilotScan(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ScanData), CdmaEvdoPilotScanDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaEvdoPilotScan(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ScanData value)
            : base(value, CdmaEvdoPilotScanDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class CdmaEvdoRssiScan : InternalInformationElement<CdmaEvdoRssiScan, ReadOnlyCollection<CdmaRssiScanDataItem>>
    {
        public CdmaEvdoRssiScan(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<CdmaRssiScanDataItem>), CdmaEvdoRssiScanDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaEvdoRssiScan(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<CdmaRssiScanDataItem> value)
            : base(new ReadOnlyCollection<CdmaRssiScanDataItem>(value.ToList()), CdmaEvdoRssiScanDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class EpsCellScan : InternalInformationElement<EpsCellScan, ReadOnlyCollection<EpsCellScanValue>>
    {
        public EpsCellScan(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<EpsCellScanValue>), EpsCellScanDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsCellScan(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<EpsCellScanValue> value)
            : base(value, EpsCellScanDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class EpsEnhancedPowerScan : InternalInformationElement<EpsEnhancedPowerScan, EpsEnhancedPowerScanData>
    {
        public EpsEnhancedPowerScan(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EpsEnhancedPowerScanData), EpsEnhancedPowerScanDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsEnhancedPowerScan(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, EpsEnhancedPowerScanData value)
            : base(value, EpsEnhancedPowerScanDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class EpsRssiScan : InternalInformationElement<EpsRssiScan, ReadOnlyCollection<EpsRssiScanData>>
    {
        public EpsRssiScan(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<EpsRssiScanData>), EpsRssiScanDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRssiScan(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<EpsRssiScanData> value)
            : base(new ReadOnlyCollection<EpsRssiScanData>(value.ToList()), EpsRssiScanDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class EpsSpectrumScan : InternalInformationElement<EpsSpectrumScan, ReadOnlyCollection<EpsSpectrumScanData>>
    {
        public EpsSpectrumScan(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<EpsSpectrumScanData>), EpsSpectrumScanDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsSpectrumScan(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<EpsSpectrumScanData> value)
            : base(value, EpsSpectrumScanDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class TdscdmaRssiScan : InternalInformationElement<TdscdmaRssiScan, ReadOnlyCollection<TdscdmaRssiScanData>>
    {
        public TdscdmaRssiScan(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<TdscdmaRssiScanData>), TdscdmaRssiScanDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaRssiScan(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<TdscdmaRssiScanData> value)
            : base(new ReadOnlyCollection<TdscdmaRssiScanData>(value.ToList()), TdscdmaRssiScanDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
