// Written: the constructors that the elements and descriptors of TvpGmmState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class TvpGmmState
    {
        public TvpGmmState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(TvpGmmStateValue), TvpGmmStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TvpGmmState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, TvpGmmStateValue value)
            : base(value, TvpGmmStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TvpGmmStateDescriptor
    {
        private TvpGmmStateDescriptor()
        {
            Initialize();
        }
    }
}
