// Written: the constructors that the elements and descriptors of StreamingInstantaneousAudioVideoMos.cs are made with, which stood nowhere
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
    partial class StreamingInstantaneousAudioVideoMosDescriptor
    {
        private StreamingInstantaneousAudioVideoMosDescriptor()
        {
            Initialize();
        }
    }

    partial class StreamingInstantaneousAudioVideoMos
    {
        public StreamingInstantaneousAudioVideoMos(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), StreamingInstantaneousAudioVideoMosDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingInstantaneousAudioVideoMos(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, StreamingInstantaneousAudioVideoMosDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
