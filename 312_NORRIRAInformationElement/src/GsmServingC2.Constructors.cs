// Written: the constructors that the elements and descriptors of GsmServingC2.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    partial class GsmServingC2
    {
        public GsmServingC2(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int16), GsmServingC2Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmServingC2(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int16 value)
            : base(value, GsmServingC2Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
