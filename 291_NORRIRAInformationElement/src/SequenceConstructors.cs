// Written: the with-value constructors that this part's composers call with a sequence where the element holds a
// read-only collection (ieseqctor.py); the element keeps the items in their order.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class CdmaSectorId
    {
        public CdmaSectorId(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<short> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<short>(value.ToList()))
        {
        }
    }

    partial class EpsCellAllowedMeasurementBandwidthInterFrequency
    {
        public EpsCellAllowedMeasurementBandwidthInterFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }

    partial class EpsCellDownlinkEarfcnInterFrequency
    {
        public EpsCellDownlinkEarfcnInterFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Earfcn> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<Earfcn>(value.ToList()))
        {
        }
    }

    partial class EpsCellFddThresholdXHighUtra
    {
        public EpsCellFddThresholdXHighUtra(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }

    partial class EpsCellFddThresholdXLowUtra
    {
        public EpsCellFddThresholdXLowUtra(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }

    partial class EpsCellQOffsetFrequency
    {
        public EpsCellQOffsetFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<short> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<short>(value.ToList()))
        {
        }
    }

    partial class EpsCellReselectionPriorityInterFrequency
    {
        public EpsCellReselectionPriorityInterFrequency(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }

    partial class EpsCellTReselectionInterFrequencyEutra
    {
        public EpsCellTReselectionInterFrequencyEutra(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }

    partial class EpsCellTddThresholdXHighUtra
    {
        public EpsCellTddThresholdXHighUtra(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }

    partial class EpsCellTddThresholdXLowUtra
    {
        public EpsCellTddThresholdXLowUtra(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }

    partial class EpsCellThresholdXHighCdma2000
    {
        public EpsCellThresholdXHighCdma2000(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }

    partial class EpsCellThresholdXHighEutra
    {
        public EpsCellThresholdXHighEutra(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }

    partial class EpsCellThresholdXHighGeran
    {
        public EpsCellThresholdXHighGeran(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }

    partial class EpsCellThresholdXLowCdma2000
    {
        public EpsCellThresholdXLowCdma2000(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }

    partial class EpsCellThresholdXLowEutra
    {
        public EpsCellThresholdXLowEutra(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }

    partial class EpsCellThresholdXLowGeran
    {
        public EpsCellThresholdXLowGeran(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }
}
