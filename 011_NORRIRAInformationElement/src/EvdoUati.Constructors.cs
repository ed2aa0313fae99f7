// Written: the constructors that the elements and descriptors of EvdoUati.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    partial class EvdoUati
    {
        public EvdoUati(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Int32>), EvdoUatiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public EvdoUati(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<Int32> value)
            : base(value == null ? null : new ReadOnlyCollection<Int32>(System.Linq.Enumerable.ToList(value)), EvdoUatiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvdoUatiDescriptor
    {
        private EvdoUatiDescriptor()
        {
            Initialize();
        }
    }
}
