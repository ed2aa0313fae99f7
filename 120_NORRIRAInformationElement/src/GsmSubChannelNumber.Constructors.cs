// Written: the constructors that the elements and descriptors of GsmSubChannelNumber.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class GsmSubChannelNumber
    {
        public GsmSubChannelNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), GsmSubChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmSubChannelNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, GsmSubChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
