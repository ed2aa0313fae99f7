// Written: the constructors that the elements and descriptors of NumberOfChannelsInBaList.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class NumberOfChannelsInBaList
    {
        public NumberOfChannelsInBaList(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Byte), NumberOfChannelsInBaListDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public NumberOfChannelsInBaList(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Byte value)
            : base(value, NumberOfChannelsInBaListDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
