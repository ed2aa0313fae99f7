// Written: the constructors that the elements and descriptors of EpsCellAllowedMeasurementBandwidthInterFrequency.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    partial class EpsCellAllowedMeasurementBandwidthInterFrequency
    {
        public EpsCellAllowedMeasurementBandwidthInterFrequency(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), EpsCellAllowedMeasurementBandwidthInterFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsCellAllowedMeasurementBandwidthInterFrequency(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<byte> value)
            : base(value, EpsCellAllowedMeasurementBandwidthInterFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
