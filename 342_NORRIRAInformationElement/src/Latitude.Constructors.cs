// Written: the constructors that the elements and descriptors of Latitude.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Publisher;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class Latitude
    {
        public Latitude(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NORRIRA.Business.Positioning.Latitude), LatitudeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public Latitude(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.Positioning.Latitude value)
            : base(value, LatitudeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal Latitude(InformationElementContract<double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new NORRIRA.Business.Positioning.Latitude(contract.Value.Value) : default(NORRIRA.Business.Positioning.Latitude), LatitudeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
