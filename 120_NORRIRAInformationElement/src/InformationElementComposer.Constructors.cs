// Written: the constructors that the elements and descriptors of InformationElementComposer.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Globalization;
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class FrequencyBandDescriptor
    {
        private FrequencyBandDescriptor()
        {
            Initialize();
        }
    }

    partial class FrequencyBandTch
    {
        public FrequencyBandTch(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PairedBand), FrequencyBandTchDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public FrequencyBandTch(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PairedBand value)
            : base(value, FrequencyBandTchDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class FrequencyBandTchDescriptor
    {
        private FrequencyBandTchDescriptor()
        {
            Initialize();
        }
    }

    partial class GsmChannelMode
    {
        public GsmChannelMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int16), GsmChannelModeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmChannelMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int16 value)
            : base(value, GsmChannelModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class GsmChannelModeDescriptor
    {
        private GsmChannelModeDescriptor()
        {
            Initialize();
        }
    }

    partial class GsmChannelType
    {
        public GsmChannelType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int16), GsmChannelTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmChannelType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int16 value)
            : base(value, GsmChannelTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class GsmChannelTypeDescriptor
    {
        private GsmChannelTypeDescriptor()
        {
            Initialize();
        }
    }

    partial class GsmHopping
    {
        public GsmHopping(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(GsmHoppingValue), GsmHoppingDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmHopping(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, GsmHoppingValue value)
            : base(value, GsmHoppingDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
