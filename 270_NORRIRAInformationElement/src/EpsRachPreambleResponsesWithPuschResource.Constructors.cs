// Written: the constructors that the elements and descriptors of EpsRachPreambleResponsesWithPuschResource.cs are made with, which stood nowhere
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

    partial class EpsRachPreambleResponsesWithPuschResource
    {
        public EpsRachPreambleResponsesWithPuschResource(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), EpsRachPreambleResponsesWithPuschResourceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRachPreambleResponsesWithPuschResource(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, EpsRachPreambleResponsesWithPuschResourceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
