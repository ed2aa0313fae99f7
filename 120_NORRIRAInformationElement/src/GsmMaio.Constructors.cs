// Written: the constructors that the elements and descriptors of GsmMaio.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class GsmMaio
    {
        public GsmMaio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), GsmMaioDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmMaio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, GsmMaioDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
