// Written: the constructors that the elements and descriptors of GsmAmrActiveSetHysteresis.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    partial class GsmAmrActiveSetHysteresisDescriptor
    {
        private GsmAmrActiveSetHysteresisDescriptor()
        {
            Initialize();
        }
    }

    partial class GsmAmrActiveSetHysteresis
    {
        public GsmAmrActiveSetHysteresis(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), GsmAmrActiveSetHysteresisDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmAmrActiveSetHysteresis(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<byte> value)
            : base(value, GsmAmrActiveSetHysteresisDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
