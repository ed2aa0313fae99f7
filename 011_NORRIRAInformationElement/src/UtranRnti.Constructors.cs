// Written: the constructors that the elements and descriptors of UtranRnti.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class UtranRnti
    {
        public UtranRnti(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), UtranRntiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public UtranRnti(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, UtranRntiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class UtranRntiDescriptor
    {
        private UtranRntiDescriptor()
        {
            Initialize();
        }
    }
}
