// Written: the constructors that the elements and descriptors of DisableHandover.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Refinement.Utility;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class DisableHandover
    {
        public DisableHandover(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), DisableHandoverDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public DisableHandover(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, DisableHandoverDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
