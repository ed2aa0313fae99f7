// Written: the constructors that the elements and descriptors of EpsTddAckReportingMode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsTddAckReportingMode
    {
        public EpsTddAckReportingMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EpsTddAckReportingModeValue), EpsTddAckReportingModeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsTddAckReportingMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EpsTddAckReportingModeValue value)
            : base(value, EpsTddAckReportingModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsTddAckReportingModeDescriptor
    {
        private EpsTddAckReportingModeDescriptor()
        {
            Initialize();
        }
    }
}
