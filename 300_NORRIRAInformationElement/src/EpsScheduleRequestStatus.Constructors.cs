// Written: the constructors that the elements and descriptors of EpsScheduleRequestStatus.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsScheduleRequestStatus
    {
        public EpsScheduleRequestStatus(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EpsScheduleRequestStatusValue), EpsScheduleRequestStatusDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScheduleRequestStatus(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EpsScheduleRequestStatusValue value)
            : base(value, EpsScheduleRequestStatusDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
