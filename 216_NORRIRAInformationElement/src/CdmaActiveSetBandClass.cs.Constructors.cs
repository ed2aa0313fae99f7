// Written: the constructors that the elements and descriptors of CdmaActiveSetBandClass.cs.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    partial class CdmaActiveSetBandClass
    {
        public CdmaActiveSetBandClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte?>), CdmaActiveSetBandClassDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaActiveSetBandClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte?> value)
            : base(new System.Collections.Generic.List<byte?>(value).AsReadOnly(), CdmaActiveSetBandClassDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaActiveSetBandClassDescriptor
    {
        private CdmaActiveSetBandClassDescriptor()
        {
            Initialize();
        }
    }
}
