// Written: the constructors that the elements and descriptors of EutranRrcEstablished.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EutranRrcEstablishedDescriptor
    {
        private EutranRrcEstablishedDescriptor()
        {
            Initialize();
        }
    }

    partial class EutranRrcEstablished
    {
        public EutranRrcEstablished(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EutranRrcEstablishedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EutranRrcEstablished(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EutranRrcEstablishmentCauseValue value)
            : base(value, EutranRrcEstablishedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
