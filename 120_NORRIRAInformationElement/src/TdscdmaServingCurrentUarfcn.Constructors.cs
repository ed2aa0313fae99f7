// Written: the constructors that the elements and descriptors of TdscdmaServingCurrentUarfcn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaServingCurrentUarfcn
    {
        public TdscdmaServingCurrentUarfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Uarfcn), TdscdmaServingCurrentUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaServingCurrentUarfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Uarfcn value)
            : base(value, TdscdmaServingCurrentUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
