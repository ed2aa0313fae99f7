// Written: the constructors that the elements and descriptors of EpsRachNumberOfTransmits.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using DataModel = NORRIRA.DataModel;
    using Refinement = NORRIRA.Refinement.InformationElement;

    partial class EpsRachNumberOfTransmits
    {
        public EpsRachNumberOfTransmits(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), EpsRachNumberOfTransmitsDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRachNumberOfTransmits(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, EpsRachNumberOfTransmitsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
