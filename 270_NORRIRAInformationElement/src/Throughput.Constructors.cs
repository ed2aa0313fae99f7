// Written: the constructors that the elements and descriptors of Throughput.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using System;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using System;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class RlcThroughputUplinkDescriptor
    {
        private RlcThroughputUplinkDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class RlcThroughputUplinkPercent
    {
        public RlcThroughputUplinkPercent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), RlcThroughputUplinkPercentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public RlcThroughputUplinkPercent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, RlcThroughputUplinkPercentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class RlcThroughputUplinkPercentDescriptor
    {
        private RlcThroughputUplinkPercentDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class SndcpBlockErrorRateDownlink
    {
        public SndcpBlockErrorRateDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), SndcpBlockErrorRateDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SndcpBlockErrorRateDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, SndcpBlockErrorRateDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class SndcpBlockErrorRateDownlinkDescriptor
    {
        private SndcpBlockErrorRateDownlinkDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class SndcpBlockErrorRateUplink
    {
        public SndcpBlockErrorRateUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), SndcpBlockErrorRateUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SndcpBlockErrorRateUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, SndcpBlockErrorRateUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class SndcpBlockErrorRateUplinkDescriptor
    {
        private SndcpBlockErrorRateUplinkDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class SndcpBytesReceivedDownlink
    {
        public SndcpBytesReceivedDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), SndcpBytesReceivedDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SndcpBytesReceivedDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, SndcpBytesReceivedDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class SndcpBytesReceivedDownlinkDescriptor
    {
        private SndcpBytesReceivedDownlinkDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class SndcpBytesSentUplink
    {
        public SndcpBytesSentUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), SndcpBytesSentUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SndcpBytesSentUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, SndcpBytesSentUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class SndcpBytesSentUplinkDescriptor
    {
        private SndcpBytesSentUplinkDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class SndcpThroughputDownlink
    {
        public SndcpThroughputDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), SndcpThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SndcpThroughputDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, SndcpThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
