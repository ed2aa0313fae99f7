// Written: the constructors that the elements and descriptors of EpsCellQOffsetFrequency.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class EpsCellQOffsetFrequency
    {
        public EpsCellQOffsetFrequency(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<short>), EpsCellQOffsetFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsCellQOffsetFrequency(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<short> value)
            : base(value, EpsCellQOffsetFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
