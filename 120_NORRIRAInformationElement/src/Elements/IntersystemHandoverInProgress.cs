// Written: element classes that stood nowhere while their composers and descriptors did (with constructors in the
// common form): the value type is the one the composer hands and the consumers read; the contract is the
// descriptor's. Guesses where a comment says so.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    // Whether an intersystem handover is under way, which GsmArfcnBcchComposer sends on change; element and descriptor stood
    // nowhere and nothing in the tree reads it: written as an internal element (guess).
    public sealed partial class IntersystemHandoverInProgress : InternalInformationElement<IntersystemHandoverInProgress, bool>
    {
        public IntersystemHandoverInProgress(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(bool), IntersystemHandoverInProgressDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemHandoverInProgress(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool value)
            : base(value, IntersystemHandoverInProgressDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
