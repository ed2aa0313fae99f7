// Written: the constructors that the elements and descriptors of StreamingRelativeVideoMos.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using System.Windows.Media;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class StreamingRelativeVideoMos
    {
        public StreamingRelativeVideoMos(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), StreamingRelativeVideoMosDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingRelativeVideoMos(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, StreamingRelativeVideoMosDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal StreamingRelativeVideoMos(InformationElementContract<double> contract)
            : base(contract.InContext ? contract.Value : default(double), StreamingRelativeVideoMosDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class StreamingRelativeVideoMosDescriptor
    {
        private StreamingRelativeVideoMosDescriptor()
        {
            Initialize();
        }
    }
}
