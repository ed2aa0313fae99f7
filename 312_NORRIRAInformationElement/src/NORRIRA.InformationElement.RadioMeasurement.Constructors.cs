// Written: the constructors that the elements and descriptors of NORRIRA.InformationElement.RadioMeasurement.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using System;
    using System.Globalization;
    using System.Windows.Media;

    partial class GsmServingC2Descriptor
    {
        private GsmServingC2Descriptor()
        {
            Initialize();
        }
    }

    partial class GsmServingC31
    {
        public GsmServingC31(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), GsmServingC31Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmServingC31(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, GsmServingC31Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class GsmServingC31Descriptor
    {
        private GsmServingC31Descriptor()
        {
            Initialize();
        }
    }

    partial class GsmServingC32
    {
        public GsmServingC32(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), GsmServingC32Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmServingC32(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, GsmServingC32Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class GsmServingC32Descriptor
    {
        private GsmServingC32Descriptor()
        {
            Initialize();
        }
    }

    partial class GsmServingSignalStrengthSubDescriptor
    {
        private GsmServingSignalStrengthSubDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class GsmServingSignalStrengthSub
    {
        public GsmServingSignalStrengthSub(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Business.GsmSignalStrength), GsmServingSignalStrengthSubDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmServingSignalStrengthSub(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Business.GsmSignalStrength value)
            : base(value, GsmServingSignalStrengthSubDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmServingSignalStrengthSub(NORRIRA.Refinement.Contract.InformationElementContract<double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new Business.GsmSignalStrength(contract.Value.Value) : Business.GsmSignalStrength.InvalidValue) : default(Business.GsmSignalStrength), GsmServingSignalStrengthSubDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class TdscdmaChannelQualityIndicator
    {
        public TdscdmaChannelQualityIndicator(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), TdscdmaChannelQualityIndicatorDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaChannelQualityIndicator(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, TdscdmaChannelQualityIndicatorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TdscdmaChannelQualityIndicatorDescriptor
    {
        private TdscdmaChannelQualityIndicatorDescriptor()
        {
            Initialize();
        }
    }

    partial class TdscdmaDpchSir
    {
        public TdscdmaDpchSir(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), TdscdmaDpchSirDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaDpchSir(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, TdscdmaDpchSirDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TdscdmaDpchSirDescriptor
    {
        private TdscdmaDpchSirDescriptor()
        {
            Initialize();
        }
    }

    partial class TdscdmaDschSir
    {
        public TdscdmaDschSir(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), TdscdmaDschSirDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaDschSir(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, TdscdmaDschSirDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TdscdmaDschSirDescriptor
    {
        private TdscdmaDschSirDescriptor()
        {
            Initialize();
        }
    }

    partial class TdscdmaHsIrVersionNumber
    {
        public TdscdmaHsIrVersionNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), TdscdmaHsIrVersionNumberDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHsIrVersionNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, TdscdmaHsIrVersionNumberDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
