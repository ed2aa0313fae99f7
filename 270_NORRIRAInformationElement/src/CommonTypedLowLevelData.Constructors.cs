// Written: the constructors that the elements and descriptors of CommonTypedLowLevelData.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.IdentityRepository;

    partial class CdmaRsch0MuxPduDescriptor
    {
        private CdmaRsch0MuxPduDescriptor()
        {
            Initialize();
        }
    }

    partial class CdmaRsch0RadioConfiguration
    {
        public CdmaRsch0RadioConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), CdmaRsch0RadioConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRsch0RadioConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, CdmaRsch0RadioConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaRsch0RadioConfigurationDescriptor
    {
        private CdmaRsch0RadioConfigurationDescriptor()
        {
            Initialize();
        }
    }

    partial class CdmaRschRate
    {
        public CdmaRschRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), CdmaRschRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRschRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, CdmaRschRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaRschRateDescriptor
    {
        private CdmaRschRateDescriptor()
        {
            Initialize();
        }
    }

    partial class CdmaRxPower
    {
        public CdmaRxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), CdmaRxPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, CdmaRxPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaRxPowerDescriptor
    {
        private CdmaRxPowerDescriptor()
        {
            Initialize();
        }
    }

    partial class CdmaSearcherState
    {
        public CdmaSearcherState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(CdmaSearcherStateValue), CdmaSearcherStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaSearcherState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CdmaSearcherStateValue value)
            : base(value, CdmaSearcherStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaSearcherStateDescriptor
    {
        private CdmaSearcherStateDescriptor()
        {
            Initialize();
        }
    }
}
