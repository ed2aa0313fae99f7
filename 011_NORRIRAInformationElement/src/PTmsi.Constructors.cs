// Written: the constructors that the elements and descriptors of PTmsi.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class PTmsi
    {
        public PTmsi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), PTmsiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PTmsi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, PTmsiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class PTmsiDescriptor
    {
        private PTmsiDescriptor()
        {
            Initialize();
        }
    }
}
