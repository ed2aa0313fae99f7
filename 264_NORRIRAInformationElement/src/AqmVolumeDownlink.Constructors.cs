// Written: the constructors that the elements and descriptors of AqmVolumeDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using System.Windows.Media;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class AqmVolumeDownlink
    {
        public AqmVolumeDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), AqmVolumeDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public AqmVolumeDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, AqmVolumeDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class AqmVolumeDownlinkDescriptor
    {
        private AqmVolumeDownlinkDescriptor()
        {
            Initialize();
        }
    }
}
