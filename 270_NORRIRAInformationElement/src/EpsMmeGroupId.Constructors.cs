// Written: the constructors that the elements and descriptors of EpsMmeGroupId.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsMmeGroupId
    {
        public EpsMmeGroupId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EpsMmeGroupIdDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMmeGroupId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EpsMmeGroupIdDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
