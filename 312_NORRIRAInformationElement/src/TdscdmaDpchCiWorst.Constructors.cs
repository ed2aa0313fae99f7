// Written: the constructors that the elements and descriptors of TdscdmaDpchCiWorst.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using System.Globalization;
using System.Windows.Media;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaDpchCiWorst
    {
        public TdscdmaDpchCiWorst(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), TdscdmaDpchCiWorstDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaDpchCiWorst(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, TdscdmaDpchCiWorstDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TdscdmaDpchCiWorstDescriptor
    {
        private TdscdmaDpchCiWorstDescriptor()
        {
            Initialize();
        }
    }
}
