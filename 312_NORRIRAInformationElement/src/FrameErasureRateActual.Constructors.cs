// Written: the constructors that the elements and descriptors of FrameErasureRateActual.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using DataModel;
    using Domain.Refinement;
    using Refinement.InformationElement;
    using Refinement.Utility;

    partial class FrameErasureRateActual
    {
        public FrameErasureRateActual(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), FrameErasureRateActualDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public FrameErasureRateActual(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, FrameErasureRateActualDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
