// Written: the constructors that the elements and descriptors of EvdoTxTotalLimited.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using Refinement.Contract;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using global::System.Globalization;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.InformationElement;

    partial class EvdoTxTotalLimited
    {
        public EvdoTxTotalLimited(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), EvdoTxTotalLimitedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoTxTotalLimited(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, EvdoTxTotalLimitedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvdoTxTotalLimitedDescriptor
    {
        private EvdoTxTotalLimitedDescriptor()
        {
            Initialize();
        }
    }
}
