// Written: the constructors that the elements and descriptors of TvpSmStatusReportState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    partial class TvpSmStatusReportState
    {
        public TvpSmStatusReportState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(TvpSmStateValue), TvpSmStatusReportStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TvpSmStatusReportState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, TvpSmStateValue value)
            : base(value, TvpSmStatusReportStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TvpSmStatusReportStateDescriptor
    {
        private TvpSmStatusReportStateDescriptor()
        {
            Initialize();
        }
    }
}
