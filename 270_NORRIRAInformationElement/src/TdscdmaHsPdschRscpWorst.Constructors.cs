// Written: the constructors that the elements and descriptors of TdscdmaHsPdschRscpWorst.cs are made with, which stood nowhere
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
using NORRIRA.Configuration;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaHsPdschRscpWorst
    {
        public TdscdmaHsPdschRscpWorst(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReceivedSignalCodePower), TdscdmaHsPdschRscpWorstDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHsPdschRscpWorst(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedSignalCodePower value)
            : base(value, TdscdmaHsPdschRscpWorstDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TdscdmaHsPdschRscpWorstDescriptor
    {
        private TdscdmaHsPdschRscpWorstDescriptor()
        {
            Initialize();
        }
    }
}
