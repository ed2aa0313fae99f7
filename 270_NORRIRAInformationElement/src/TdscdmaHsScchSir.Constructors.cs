// Written: the constructors that the elements and descriptors of TdscdmaHsScchSir.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using System;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaHsScchSir
    {
        public TdscdmaHsScchSir(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), TdscdmaHsScchSirDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHsScchSir(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, TdscdmaHsScchSirDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
