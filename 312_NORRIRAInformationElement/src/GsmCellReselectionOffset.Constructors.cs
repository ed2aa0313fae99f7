// Written: the constructors that the elements and descriptors of GsmCellReselectionOffset.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using TIEC = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.InformationElement
{
    partial class GsmCellReselectionOffset
    {
        public GsmCellReselectionOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), GsmCellReselectionOffsetDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmCellReselectionOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, GsmCellReselectionOffsetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class GsmCellReselectionOffsetDescriptor
    {
        private GsmCellReselectionOffsetDescriptor()
        {
            Initialize();
        }
    }
}
