// Written: the constructors that the elements and descriptors of CdmaSectorId.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Refinement.InformationElement;
    using System.Collections.Generic;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;
    using System.Text;
    using System.Linq;
    using System.Collections.ObjectModel;

    partial class CdmaSectorId
    {
        public CdmaSectorId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<short>), CdmaSectorIdDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaSectorId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<short> value)
            : base(value, CdmaSectorIdDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
