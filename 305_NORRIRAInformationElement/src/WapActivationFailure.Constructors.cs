// Written: the constructors that the elements and descriptors of WapActivationFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
    partial class WapActivationFailure
    {
        public WapActivationFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(WapActivationFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WapActivationFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, WapActivationFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
