// Written: the constructors that the elements and descriptors of EpsPdschResourceBlocks.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsPdschResourceBlocks
    {
        public EpsPdschResourceBlocks(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), EpsPdschResourceBlocksDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschResourceBlocks(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, EpsPdschResourceBlocksDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsPdschResourceBlocksDescriptor
    {
        private EpsPdschResourceBlocksDescriptor()
        {
            Initialize();
        }
    }
}
