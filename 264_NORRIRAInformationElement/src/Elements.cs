// Written: the speech quality elements whose composers and descriptors stand in this part but which stood nowhere,
// and the constructors of the MOS elements (on AqmMos), made in the
// common form: out of context, with their value, and from the contract their descriptor names.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class AmrCodecUsageDownlink : AmrCodecUsage<AmrCodecUsageDownlink>
    {
        public AmrCodecUsageDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, AmrCodecUsageDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public AmrCodecUsageDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, AmrCodec> value)
            : base(value, AmrCodecUsageDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }
    }

    public sealed partial class AmrCodecUsageUplink : AmrCodecUsage<AmrCodecUsageUplink>
    {
        public AmrCodecUsageUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, AmrCodecUsageUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public AmrCodecUsageUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, AmrCodec> value)
            : base(value, AmrCodecUsageUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }
    }

    public sealed partial class GsmAmrActiveSetCodecUsageDownlink : InformationElementIReadOnlyListPercentageValue<GsmAmrActiveSetCodecUsageDownlink>
    {
        public GsmAmrActiveSetCodecUsageDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, GsmAmrActiveSetCodecUsageDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmAmrActiveSetCodecUsageDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<PercentageValue> value)
            : base(value, GsmAmrActiveSetCodecUsageDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal GsmAmrActiveSetCodecUsageDownlink(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, GsmAmrActiveSetCodecUsageDownlinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class GsmAmrActiveSetCodecUsageUplink : InformationElementIReadOnlyListPercentageValue<GsmAmrActiveSetCodecUsageUplink>
    {
        public GsmAmrActiveSetCodecUsageUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, GsmAmrActiveSetCodecUsageUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmAmrActiveSetCodecUsageUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<PercentageValue> value)
            : base(value, GsmAmrActiveSetCodecUsageUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal GsmAmrActiveSetCodecUsageUplink(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, GsmAmrActiveSetCodecUsageUplinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    // The uplink MOS elements: their descriptors name no contract, so they keep the element's own.
    public sealed partial class PesqScoreUplink : AqmMos<PesqScoreUplink>
    {
        public PesqScoreUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, PesqScoreUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PesqScoreUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, AqmMosData value)
            : base(value, PesqScoreUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class PolqaNbScoreUplink : AqmMos<PolqaNbScoreUplink>
    {
        public PolqaNbScoreUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, PolqaNbScoreUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PolqaNbScoreUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, AqmMosData value)
            : base(value, PolqaNbScoreUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class PolqaSwbScoreUplink : AqmMos<PolqaSwbScoreUplink>
    {
        public PolqaSwbScoreUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, PolqaSwbScoreUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PolqaSwbScoreUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, AqmMosData value)
            : base(value, PolqaSwbScoreUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    // The downlink MOS elements go as a contract of the score and the bearer (double.MinValue and short.MinValue when
    // there is none, as their ToContract writes); from it they are made again.
    partial class PesqScoreDownlink
    {
        public PesqScoreDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, PesqScoreDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PesqScoreDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, AqmMosData value)
            : base(value, PesqScoreDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PesqScoreDownlink(InformationElementContract<double, short> contract)
            : base(AqmMosContract.ToData(contract), PesqScoreDownlinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class PolqaNbScoreDownlink
    {
        public PolqaNbScoreDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, PolqaNbScoreDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PolqaNbScoreDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, AqmMosData value)
            : base(value, PolqaNbScoreDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PolqaNbScoreDownlink(InformationElementContract<double, short> contract)
            : base(AqmMosContract.ToData(contract), PolqaNbScoreDownlinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class PolqaSwbScoreDownlink
    {
        public PolqaSwbScoreDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, PolqaSwbScoreDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PolqaSwbScoreDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, AqmMosData value)
            : base(value, PolqaSwbScoreDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PolqaSwbScoreDownlink(InformationElementContract<double, short> contract)
            : base(AqmMosContract.ToData(contract), PolqaSwbScoreDownlinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    internal static class AqmMosContract
    {
        // Out of context the element holds no value; in context the markers stand for no score / no bearer.
        internal static AqmMosData ToData(InformationElementContract<double, short> contract)
        {
            if (!contract.InContext)
            {
                return null;
            }

            return new AqmMosData(
                contract.Value1 == double.MinValue ? null : new Mos(contract.Value1),
                contract.Value2 == short.MinValue ? default(MediaBearerType) : (MediaBearerType)contract.Value2);
        }
    }

    // The active set composer hands these elements a sequence; they hold it read-only.
    partial class GsmAmrActiveSetUpperCiLimit
    {
        public GsmAmrActiveSetUpperCiLimit(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }

    partial class GsmAmrActiveSetLowerCiLimit
    {
        public GsmAmrActiveSetLowerCiLimit(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<byte>(value.ToList()))
        {
        }
    }

    partial class GsmAmrActiveSetCodecDownlink
    {
        public GsmAmrActiveSetCodecDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<int>(value.ToList()))
        {
        }
    }

    partial class GsmAmrActiveSetCodecUplink
    {
        public GsmAmrActiveSetCodecUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : this(utcTime, providerInstanceIdentity, new ReadOnlyCollection<int>(value.ToList()))
        {
        }
    }
}
