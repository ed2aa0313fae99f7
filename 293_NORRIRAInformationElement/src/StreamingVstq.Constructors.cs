// Written: the constructors that the elements and descriptors of StreamingVstq.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using MeasurementCategory = NORRIRA.DataModel.MeasurementCategory;

namespace NORRIRA.InformationElement
{
    partial class StreamingVstq
    {
        public StreamingVstq(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), StreamingVstqDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingVstq(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, StreamingVstqDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingVstqDescriptor
    {
        private StreamingVstqDescriptor()
        {
            Initialize();
        }
    }
}
