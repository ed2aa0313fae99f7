// Written: the constructors that the elements and descriptors of CdmaCandidateSetBandClass.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using NORRIRA.IdentityRepository;

    partial class CdmaCandidateSetBandClass
    {
        public CdmaCandidateSetBandClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte?>), CdmaCandidateSetBandClassDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaCandidateSetBandClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte?> value)
            : base(value == null ? null : new System.Collections.Generic.List<byte?>(value).AsReadOnly(), CdmaCandidateSetBandClassDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
