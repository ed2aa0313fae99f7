// Written: the constructors that the elements and descriptors of StreamingVsqi.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class StreamingVsqi
    {
        public StreamingVsqi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), StreamingVsqiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingVsqi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, StreamingVsqiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
