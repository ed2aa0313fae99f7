// Written: the constructors that the elements and descriptors of Imei.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class Imei
    {
        public Imei(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(string), ImeiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public Imei(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, ImeiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
