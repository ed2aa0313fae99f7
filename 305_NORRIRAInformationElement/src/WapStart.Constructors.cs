// Written: the constructors that the elements and descriptors of WapStart.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Linq;
    using System.Text;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Services;

    partial class WapStart
    {
        public WapStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(WapStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WapStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, WapResourceAndConnectionMode value)
            : base(value, WapStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class WapStartDescriptor
    {
        private WapStartDescriptor()
        {
            Initialize();
        }
    }
}
