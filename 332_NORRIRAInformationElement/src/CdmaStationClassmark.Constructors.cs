// Written: the constructors that the elements and descriptors of CdmaStationClassmark.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class CdmaStationClassmark
    {
        public CdmaStationClassmark(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(string), CdmaStationClassmarkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaStationClassmark(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, CdmaStationClassmarkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaStationClassmarkDescriptor
    {
        private CdmaStationClassmarkDescriptor()
        {
            Initialize();
        }
    }
}
