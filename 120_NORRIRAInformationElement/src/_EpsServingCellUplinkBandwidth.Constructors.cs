// Written: the constructors that the elements and descriptors of _EpsServingCellUplinkBandwidth.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using EpsBandwidth= Business.EpsBandwidth;

    partial class EpsServingCellUplinkBandwidth
    {
        public EpsServingCellUplinkBandwidth(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EpsBandwidth), EpsServingCellUplinkBandwidthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellUplinkBandwidth(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EpsBandwidth value)
            : base(value, EpsServingCellUplinkBandwidthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsServingCellUplinkBandwidthDescriptor
    {
        private EpsServingCellUplinkBandwidthDescriptor()
        {
            Initialize();
        }
    }
}
