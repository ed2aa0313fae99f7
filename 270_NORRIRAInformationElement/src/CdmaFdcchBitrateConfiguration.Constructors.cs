// Written: the constructors that the elements and descriptors of CdmaFdcchBitrateConfiguration.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using System;
    using NORRIRA.Refinement.InformationElement;
    using System;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using System;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using System;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using System;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using System;
    using System.Resources;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using System;
    using NORRIRA.Refinement.InformationElement;

    partial class CdmaFdcchBitrateConfiguration
    {
        public CdmaFdcchBitrateConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), CdmaFdcchBitrateConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFdcchBitrateConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, CdmaFdcchBitrateConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaFdcchBitrateConfigurationDescriptor
    {
        private CdmaFdcchBitrateConfigurationDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class CdmaFdcchEnabled
    {
        public CdmaFdcchEnabled(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(string), CdmaFdcchEnabledDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFdcchEnabled(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, CdmaFdcchEnabledDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaFdcchEnabledDescriptor
    {
        private CdmaFdcchEnabledDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class CdmaFdcchFrameLength
    {
        public CdmaFdcchFrameLength(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(DataSize), CdmaFdcchFrameLengthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFdcchFrameLength(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, DataSize value)
            : base(value, CdmaFdcchFrameLengthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaFdcchFrameLengthDescriptor
    {
        private CdmaFdcchFrameLengthDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class CdmaFdcchFrameSize
    {
        public CdmaFdcchFrameSize(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(FrameSizeValue), CdmaFdcchFrameSizeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFdcchFrameSize(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FrameSizeValue value)
            : base(value, CdmaFdcchFrameSizeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaFdcchFrameSizeDescriptor
    {
        private CdmaFdcchFrameSizeDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class CdmaFdcchMuxPdu
    {
        public CdmaFdcchMuxPdu(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ChannelType), CdmaFdcchMuxPduDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFdcchMuxPdu(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ChannelType value)
            : base(value, CdmaFdcchMuxPduDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaFdcchMuxPduDescriptor
    {
        private CdmaFdcchMuxPduDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class CdmaFdcchRadioConfiguration
    {
        public CdmaFdcchRadioConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), CdmaFdcchRadioConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFdcchRadioConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, CdmaFdcchRadioConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
