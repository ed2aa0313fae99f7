// Written: the constructors that the elements and descriptors of AmpsRssi.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Windows.Media;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class AmpsRssiDescriptor
    {
        private AmpsRssiDescriptor()
        {
            Initialize();
        }
    }

    partial class AmpsRssi
    {
        public AmpsRssi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Business.ReceivedSignalStrength), AmpsRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public AmpsRssi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Business.ReceivedSignalStrength value)
            : base(value, AmpsRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
