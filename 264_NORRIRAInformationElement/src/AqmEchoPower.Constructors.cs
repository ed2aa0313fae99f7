// Written: the constructors that the elements and descriptors of AqmEchoPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;

namespace NORRIRA.InformationElement
{
    partial class AqmEchoPower
    {
        public AqmEchoPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), AqmEchoPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public AqmEchoPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, AqmEchoPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
