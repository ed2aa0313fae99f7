// Written: the constructors that the elements and descriptors of NumberOfSatellites.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Publisher;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business.Positioning;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class NumberOfSatellites
    {
        public NumberOfSatellites(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), NumberOfSatellitesDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public NumberOfSatellites(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, NumberOfSatellitesDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
