// Written: the constructors that the elements and descriptors of TdscdmaDpchIscpBest.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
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
    partial class TdscdmaDpchIscpBest
    {
        public TdscdmaDpchIscpBest(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReceivedSignalCodePower), TdscdmaDpchIscpBestDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaDpchIscpBest(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedSignalCodePower value)
            : base(value, TdscdmaDpchIscpBestDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TdscdmaDpchIscpBestDescriptor
    {
        private TdscdmaDpchIscpBestDescriptor()
        {
            Initialize();
        }
    }
}
