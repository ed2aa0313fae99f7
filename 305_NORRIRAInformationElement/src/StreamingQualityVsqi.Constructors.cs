// Written: the constructors that the elements and descriptors of StreamingQualityVsqi.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class StreamingQualityVsqi
    {
        public StreamingQualityVsqi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(StreamingQualityVsqiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public StreamingQualityVsqi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, StreamingQualityVsqiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
