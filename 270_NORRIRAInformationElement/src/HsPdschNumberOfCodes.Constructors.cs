// Written: the constructors that the elements and descriptors of HsPdschNumberOfCodes.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    partial class HsPdschNumberOfCodes
    {
        public HsPdschNumberOfCodes(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), HsPdschNumberOfCodesDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HsPdschNumberOfCodes(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, HsPdschNumberOfCodesDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
