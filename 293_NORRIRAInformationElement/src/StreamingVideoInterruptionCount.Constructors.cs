// Written: the constructors that the elements and descriptors of StreamingVideoInterruptionCount.cs are made with, which stood nowhere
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
    partial class StreamingVideoInterruptionCount
    {
        public StreamingVideoInterruptionCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), StreamingVideoInterruptionCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingVideoInterruptionCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, StreamingVideoInterruptionCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingVideoInterruptionCountDescriptor
    {
        private StreamingVideoInterruptionCountDescriptor()
        {
            Initialize();
        }
    }
}
