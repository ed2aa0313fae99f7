// Written: the constructors that the elements and descriptors of HspaUplinkEdchThroughputComposer.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class HspaUplinkEdchThroughputDescriptor
    {
        private HspaUplinkEdchThroughputDescriptor()
        {
            Initialize();
        }
    }

    partial class HspaUplinkEdchTti
    {
        public HspaUplinkEdchTti(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), HspaUplinkEdchTtiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaUplinkEdchTti(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, HspaUplinkEdchTtiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class HspaUplinkEdchTtiDescriptor
    {
        private HspaUplinkEdchTtiDescriptor()
        {
            Initialize();
        }
    }

    partial class HspaUplinkEdpcchTransmitPower
    {
        public HspaUplinkEdpcchTransmitPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int16), HspaUplinkEdpcchTransmitPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaUplinkEdpcchTransmitPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int16 value)
            : base(value, HspaUplinkEdpcchTransmitPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class HspaUplinkEdpcchTransmitPowerDescriptor
    {
        private HspaUplinkEdpcchTransmitPowerDescriptor()
        {
            Initialize();
        }
    }

    partial class HspaUplinkEdpdchTransmitPower
    {
        public HspaUplinkEdpdchTransmitPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int16), HspaUplinkEdpdchTransmitPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaUplinkEdpdchTransmitPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int16 value)
            : base(value, HspaUplinkEdpdchTransmitPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class HspaUplinkEdpdchTransmitPowerDescriptor
    {
        private HspaUplinkEdpdchTransmitPowerDescriptor()
        {
            Initialize();
        }
    }

    partial class HspaUplinkEtfcRetransmissionRateAccumulated
    {
        public HspaUplinkEtfcRetransmissionRateAccumulated(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, PercentageValue>), HspaUplinkEtfcRetransmissionRateAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaUplinkEtfcRetransmissionRateAccumulated(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, PercentageValue> value)
            : base(value, HspaUplinkEtfcRetransmissionRateAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class HspaUplinkEtfcRetransmissionRateAccumulatedDescriptor
    {
        private HspaUplinkEtfcRetransmissionRateAccumulatedDescriptor()
        {
            Initialize();
        }
    }

    partial class HspaUplinkEtfcRetransmissionRateCurrent
    {
        public HspaUplinkEtfcRetransmissionRateCurrent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, PercentageValue>), HspaUplinkEtfcRetransmissionRateCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaUplinkEtfcRetransmissionRateCurrent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, PercentageValue> value)
            : base(value, HspaUplinkEtfcRetransmissionRateCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class HspaUplinkEtfcRetransmissionRateCurrentDescriptor
    {
        private HspaUplinkEtfcRetransmissionRateCurrentDescriptor()
        {
            Initialize();
        }
    }

    partial class HspaUplinkEtfcUsageAccumulated
    {
        public HspaUplinkEtfcUsageAccumulated(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, PercentageValue>), HspaUplinkEtfcUsageAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaUplinkEtfcUsageAccumulated(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, PercentageValue> value)
            : base(value, HspaUplinkEtfcUsageAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class HspaUplinkEtfcUsageAccumulatedDescriptor
    {
        private HspaUplinkEtfcUsageAccumulatedDescriptor()
        {
            Initialize();
        }
    }
}
