// Written: the constructors that the elements and descriptors of EpsPdcchDownlinkGrantCountAccumulated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class EpsPdcchDownlinkGrantCountAccumulated
    {
        public EpsPdcchDownlinkGrantCountAccumulated(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EpsPdcchDownlinkGrantCountAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdcchDownlinkGrantCountAccumulated(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EpsPdcchDownlinkGrantCountAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
