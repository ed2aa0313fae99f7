// Written: the constructors that the elements and descriptors of CdmaRlpTotalBytesUplink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class CdmaRlpTotalBytesUplink
    {
        public CdmaRlpTotalBytesUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), CdmaRlpTotalBytesUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRlpTotalBytesUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, CdmaRlpTotalBytesUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
