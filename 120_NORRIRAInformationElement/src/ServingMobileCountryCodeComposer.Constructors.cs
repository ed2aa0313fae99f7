// Written: the constructors that the elements and descriptors of ServingMobileCountryCodeComposer.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class ServingMobileCountryCodeDescriptor
    {
        private ServingMobileCountryCodeDescriptor()
        {
            Initialize();
        }
    }

    partial class ServingMobileNetworkCode
    {
        public ServingMobileNetworkCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(MobileNetworkCode), ServingMobileNetworkCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public ServingMobileNetworkCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MobileNetworkCode value)
            : base(value, ServingMobileNetworkCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal ServingMobileNetworkCode(InformationElementContract<Nullable<short>> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new MobileNetworkCode(contract.Value.Value) : MobileNetworkCode.InvalidValue) : default(MobileNetworkCode), ServingMobileNetworkCodeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class ServingMobileNetworkCodeDescriptor
    {
        private ServingMobileNetworkCodeDescriptor()
        {
            Initialize();
        }
    }

    partial class ServingRoutingAreaCode
    {
        public ServingRoutingAreaCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(RoutingAreaCode), ServingRoutingAreaCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public ServingRoutingAreaCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, RoutingAreaCode value)
            : base(value, ServingRoutingAreaCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class ServingRoutingAreaCodeDescriptor
    {
        private ServingRoutingAreaCodeDescriptor()
        {
            Initialize();
        }
    }

    partial class SpeechCodec
    {
        public SpeechCodec(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(SpeechCodecValue), SpeechCodecDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SpeechCodec(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, SpeechCodecValue value)
            : base(value, SpeechCodecDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class SpeechCodecDescriptor
    {
        private SpeechCodecDescriptor()
        {
            Initialize();
        }
    }

    partial class TdscdmaMaximumAllowedUplinkTxPower
    {
        public TdscdmaMaximumAllowedUplinkTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(TdscdmaUeTxPower), TdscdmaMaximumAllowedUplinkTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaMaximumAllowedUplinkTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, TdscdmaUeTxPower value)
            : base(value, TdscdmaMaximumAllowedUplinkTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TdscdmaMaximumAllowedUplinkTxPowerDescriptor
    {
        private TdscdmaMaximumAllowedUplinkTxPowerDescriptor()
        {
            Initialize();
        }
    }

    partial class TdscdmaServingCellIdentity
    {
        public TdscdmaServingCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(RrcCellIdentity), TdscdmaServingCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaServingCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, RrcCellIdentity value)
            : base(value, TdscdmaServingCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
