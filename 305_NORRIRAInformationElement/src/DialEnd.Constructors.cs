// Written: the constructors that the elements and descriptors of DialEnd.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.CallControl;
using NORRIRA.Domain.ServiceModel;
using ifc = NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class DialEnd
    {
        public DialEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(DialEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public DialEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, DialEndInformation value)
            : base(value, DialEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal DialEnd(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new DialEndInformation(contract), DialEndDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
