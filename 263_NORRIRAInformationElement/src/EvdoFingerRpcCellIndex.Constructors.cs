// Written: the constructors that the elements and descriptors of EvdoFingerRpcCellIndex.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;

    partial class EvdoFingerRpcCellIndex
    {
        public EvdoFingerRpcCellIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), EvdoFingerRpcCellIndexDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoFingerRpcCellIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<byte> value)
            : base(value, EvdoFingerRpcCellIndexDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
