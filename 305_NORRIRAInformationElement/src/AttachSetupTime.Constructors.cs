// Written: the constructors that the elements and descriptors of AttachSetupTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;
using System.Globalization;
using Unit = NORRIRA.DataModel.Unit;

namespace NORRIRA.InformationElement
{
    partial class AttachSetupTime
    {
        public AttachSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(AttachSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public AttachSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Business.Duration value)
            : base(value, AttachSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class AttachSetupTimeDescriptor
    {
        private AttachSetupTimeDescriptor()
        {
            Initialize();
        }
    }

    partial class AvailableBandwidthMeasurementsError
    {
        public AvailableBandwidthMeasurementsError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(AvailableBandwidthMeasurementsErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public AvailableBandwidthMeasurementsError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, AvailableBandwidthMeasurementsErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class AvailableBandwidthMeasurementsErrorDescriptor
    {
        private AvailableBandwidthMeasurementsErrorDescriptor()
        {
            Initialize();
        }
    }

    partial class AvailableBandwidthMeasurementsStart
    {
        public AvailableBandwidthMeasurementsStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(AvailableBandwidthMeasurementsStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public AvailableBandwidthMeasurementsStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.ObjectModel.ReadOnlyCollection<AvailableBandwidthMeasurementServer> value)
            : base(value, AvailableBandwidthMeasurementsStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class AvailableBandwidthMeasurementsStartDescriptor
    {
        private AvailableBandwidthMeasurementsStartDescriptor()
        {
            Initialize();
        }
    }

    partial class AvailableBandwidthMeasurementsStop
    {
        public AvailableBandwidthMeasurementsStop(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(AvailableBandwidthMeasurementsStopDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public AvailableBandwidthMeasurementsStop(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Refinement.InformationElement.NotApplicable value)
            : base(value, AvailableBandwidthMeasurementsStopDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class AvailableBandwidthMeasurementsStopDescriptor
    {
        private AvailableBandwidthMeasurementsStopDescriptor()
        {
            Initialize();
        }
    }
}
