// Written: the constructors that the elements and descriptors of TdscdmaDchSirTarget.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaDchSirTarget
    {
        public TdscdmaDchSirTarget(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), TdscdmaDchSirTargetDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaDchSirTarget(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, TdscdmaDchSirTargetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
