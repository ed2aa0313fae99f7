// Written: the constructors that the elements and descriptors of EpsDrxCycleType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class EpsDrxCycleType
    {
        public EpsDrxCycleType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EpsDrxCycleTypeValue), EpsDrxCycleTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsDrxCycleType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EpsDrxCycleTypeValue value)
            : base(value, EpsDrxCycleTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
