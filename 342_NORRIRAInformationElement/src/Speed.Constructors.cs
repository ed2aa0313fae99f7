// Written: the constructors that the elements and descriptors of Speed.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using NORRIRA.Business.Positioning;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Publisher;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class Speed
    {
        public Speed(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(global::NORRIRA.Business.Positioning.Speed), SpeedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public Speed(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, global::NORRIRA.Business.Positioning.Speed value)
            : base(value, SpeedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal Speed(InformationElementContract<double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new global::NORRIRA.Business.Positioning.Speed(contract.Value.Value, NORRIRA.DataModel.Unit.CentimetersPerSecond) : default(global::NORRIRA.Business.Positioning.Speed), SpeedDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
