// Written: the constructors that the elements and descriptors of StreamingAudioMos.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class StreamingAudioMos
    {
        public StreamingAudioMos(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), StreamingAudioMosDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingAudioMos(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, StreamingAudioMosDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal StreamingAudioMos(InformationElementContract<double> contract)
            : base(contract.InContext ? contract.Value : default(double), StreamingAudioMosDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
