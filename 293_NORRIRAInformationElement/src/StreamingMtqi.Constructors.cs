// Written: the constructors that the elements and descriptors of StreamingMtqi.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Windows.Media;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class StreamingMtqi
    {
        public StreamingMtqi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), StreamingMtqiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingMtqi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, StreamingMtqiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingMtqiDescriptor
    {
        private StreamingMtqiDescriptor()
        {
            Initialize();
        }
    }
}
