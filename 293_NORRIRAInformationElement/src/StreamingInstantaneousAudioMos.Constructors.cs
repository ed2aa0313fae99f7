// Written: the constructors that the elements and descriptors of StreamingInstantaneousAudioMos.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using System.Windows.Media;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class StreamingInstantaneousAudioMosDescriptor
    {
        private StreamingInstantaneousAudioMosDescriptor()
        {
            Initialize();
        }
    }

    partial class StreamingInstantaneousAudioMos
    {
        public StreamingInstantaneousAudioMos(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), StreamingInstantaneousAudioMosDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingInstantaneousAudioMos(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, StreamingInstantaneousAudioMosDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
