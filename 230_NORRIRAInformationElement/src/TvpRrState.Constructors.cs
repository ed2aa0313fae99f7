// Written: the constructors that the elements and descriptors of TvpRrState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using System;

namespace NORRIRA.InformationElement
{
    partial class TvpRrState
    {
        public TvpRrState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(TvpRrStateValue), TvpRrStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TvpRrState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, TvpRrStateValue value)
            : base(value, TvpRrStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TvpRrStateDescriptor
    {
        private TvpRrStateDescriptor()
        {
            Initialize();
        }
    }
}
