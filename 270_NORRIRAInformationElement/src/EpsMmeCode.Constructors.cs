// Written: the constructors that the elements and descriptors of EpsMmeCode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsMmeCode
    {
        public EpsMmeCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), EpsMmeCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMmeCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, EpsMmeCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
