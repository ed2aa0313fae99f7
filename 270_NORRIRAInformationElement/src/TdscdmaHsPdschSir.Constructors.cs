// Written: the constructors that the elements and descriptors of TdscdmaHsPdschSir.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaHsPdschSir
    {
        public TdscdmaHsPdschSir(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), TdscdmaHsPdschSirDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHsPdschSir(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, TdscdmaHsPdschSirDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TdscdmaHsPdschSirDescriptor
    {
        private TdscdmaHsPdschSirDescriptor()
        {
            Initialize();
        }
    }
}
