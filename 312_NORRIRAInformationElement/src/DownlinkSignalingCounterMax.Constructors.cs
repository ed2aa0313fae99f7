// Written: the constructors that the elements and descriptors of DownlinkSignalingCounterMax.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class DownlinkSignalingCounterMax
    {
        public DownlinkSignalingCounterMax(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), DownlinkSignalingCounterMaxDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public DownlinkSignalingCounterMax(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, DownlinkSignalingCounterMaxDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
