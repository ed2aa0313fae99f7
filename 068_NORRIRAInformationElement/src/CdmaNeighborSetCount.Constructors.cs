// Written: the constructors that the elements and descriptors of CdmaNeighborSetCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaNeighborSetCount
    {
        public CdmaNeighborSetCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), CdmaNeighborSetCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaNeighborSetCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, CdmaNeighborSetCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
