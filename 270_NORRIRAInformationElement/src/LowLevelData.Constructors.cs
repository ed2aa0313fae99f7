// Written: the constructors that the elements and descriptors of LowLevelData.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using InformationElement = global::NORRIRA.Domain.Refinement.InformationElement;

    partial class EpsPuschFIDescriptor
    {
        private EpsPuschFIDescriptor()
        {
            Initialize();
        }
    }

    partial class EpsRlcDownlinkHandoverFirstPacketTime
    {
        public EpsRlcDownlinkHandoverFirstPacketTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), EpsRlcDownlinkHandoverFirstPacketTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRlcDownlinkHandoverFirstPacketTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, EpsRlcDownlinkHandoverFirstPacketTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsRlcDownlinkHandoverFirstPacketTime(NORRIRA.Refinement.Contract.InformationElementContract<double> contract)
            : base(contract.InContext ? contract.Value : default(Double), EpsRlcDownlinkHandoverFirstPacketTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsRlcDownlinkHandoverFirstPacketTimeDescriptor
    {
        private EpsRlcDownlinkHandoverFirstPacketTimeDescriptor()
        {
            Initialize();
        }
    }

    partial class EpsRlcDownlinkHandoverLastPacketTime
    {
        public EpsRlcDownlinkHandoverLastPacketTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), EpsRlcDownlinkHandoverLastPacketTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRlcDownlinkHandoverLastPacketTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, EpsRlcDownlinkHandoverLastPacketTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsRlcDownlinkHandoverLastPacketTime(NORRIRA.Refinement.Contract.InformationElementContract<double> contract)
            : base(contract.InContext ? contract.Value : default(Double), EpsRlcDownlinkHandoverLastPacketTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsRlcDownlinkHandoverLastPacketTimeDescriptor
    {
        private EpsRlcDownlinkHandoverLastPacketTimeDescriptor()
        {
            Initialize();
        }
    }

    partial class EpsRlcUplinkHandoverFirstPacketTime
    {
        public EpsRlcUplinkHandoverFirstPacketTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), EpsRlcUplinkHandoverFirstPacketTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRlcUplinkHandoverFirstPacketTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, EpsRlcUplinkHandoverFirstPacketTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsRlcUplinkHandoverFirstPacketTime(NORRIRA.Refinement.Contract.InformationElementContract<double> contract)
            : base(contract.InContext ? contract.Value : default(Double), EpsRlcUplinkHandoverFirstPacketTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsRlcUplinkHandoverFirstPacketTimeDescriptor
    {
        private EpsRlcUplinkHandoverFirstPacketTimeDescriptor()
        {
            Initialize();
        }
    }

    partial class EpsRlcUplinkHandoverLastPacketTime
    {
        public EpsRlcUplinkHandoverLastPacketTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), EpsRlcUplinkHandoverLastPacketTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRlcUplinkHandoverLastPacketTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, EpsRlcUplinkHandoverLastPacketTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsRlcUplinkHandoverLastPacketTime(NORRIRA.Refinement.Contract.InformationElementContract<double> contract)
            : base(contract.InContext ? contract.Value : default(Double), EpsRlcUplinkHandoverLastPacketTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsRlcUplinkHandoverLastPacketTimeDescriptor
    {
        private EpsRlcUplinkHandoverLastPacketTimeDescriptor()
        {
            Initialize();
        }
    }

    partial class EpsSrsResourceBlocks
    {
        public EpsSrsResourceBlocks(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), EpsSrsResourceBlocksDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsSrsResourceBlocks(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, EpsSrsResourceBlocksDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsSrsResourceBlocks(NORRIRA.Refinement.Contract.InformationElementContract<int?> contract)
            : base(contract.InContext ? (Int32)contract.Value : default(Int32), EpsSrsResourceBlocksDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsSrsResourceBlocksDescriptor
    {
        private EpsSrsResourceBlocksDescriptor()
        {
            Initialize();
        }
    }
}
