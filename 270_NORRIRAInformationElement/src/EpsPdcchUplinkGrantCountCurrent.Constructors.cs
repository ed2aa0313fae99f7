// Written: the constructors that the elements and descriptors of EpsPdcchUplinkGrantCountCurrent.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class EpsPdcchUplinkGrantCountCurrentDescriptor
    {
        private EpsPdcchUplinkGrantCountCurrentDescriptor()
        {
            Initialize();
        }
    }

    partial class EpsPdcchUplinkGrantCountCurrent
    {
        public EpsPdcchUplinkGrantCountCurrent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), EpsPdcchUplinkGrantCountCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdcchUplinkGrantCountCurrent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, EpsPdcchUplinkGrantCountCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
