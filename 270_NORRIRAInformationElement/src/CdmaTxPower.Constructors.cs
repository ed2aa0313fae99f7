// Written: the constructors that the elements and descriptors of CdmaTxPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    partial class CdmaTxPower
    {
        public CdmaTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), CdmaTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, CdmaTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
