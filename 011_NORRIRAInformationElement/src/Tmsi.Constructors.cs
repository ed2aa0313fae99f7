// Written: the constructors that the elements and descriptors of Tmsi.cs are made with, which stood nowhere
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

    partial class Tmsi
    {
        public Tmsi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), TmsiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public Tmsi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, TmsiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TmsiDescriptor
    {
        private TmsiDescriptor()
        {
            Initialize();
        }
    }
}
