// Written: the constructors that the elements and descriptors of StreamingAudioVideoMos.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement.Contract;
using System;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using System.Windows.Media;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class StreamingAudioVideoMos
    {
        public StreamingAudioVideoMos(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), StreamingAudioVideoMosDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingAudioVideoMos(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, StreamingAudioVideoMosDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal StreamingAudioVideoMos(InformationElementContract<Double> contract)
            : base(contract.InContext ? contract.Value : default(Double), StreamingAudioVideoMosDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class StreamingAudioVideoMosDescriptor
    {
        private StreamingAudioVideoMosDescriptor()
        {
            Initialize();
        }
    }
}
