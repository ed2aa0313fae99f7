// Written: the constructors that the elements and descriptors of StreamingVideoCodecType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using MeasurementCategory = NORRIRA.DataModel.MeasurementCategory;

namespace NORRIRA.InformationElement
{
    partial class StreamingVideoCodecType
    {
        public StreamingVideoCodecType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(VideoCodecType), StreamingVideoCodecTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingVideoCodecType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, VideoCodecType value)
            : base(value, StreamingVideoCodecTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingVideoCodecTypeDescriptor
    {
        private StreamingVideoCodecTypeDescriptor()
        {
            Initialize();
        }
    }
}
