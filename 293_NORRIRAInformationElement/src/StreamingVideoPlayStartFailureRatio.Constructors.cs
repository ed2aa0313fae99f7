// Written: the constructors that the elements and descriptors of StreamingVideoPlayStartFailureRatio.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class StreamingVideoPlayStartFailureRatio
    {
        public StreamingVideoPlayStartFailureRatio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), StreamingVideoPlayStartFailureRatioDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingVideoPlayStartFailureRatio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, StreamingVideoPlayStartFailureRatioDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingVideoPlayStartFailureRatioDescriptor
    {
        private StreamingVideoPlayStartFailureRatioDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
