// Written: the constructors that the elements and descriptors of EpsAnrReportedPribenia.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class EpsAnrReportedPribenia
    {
        public EpsAnrReportedPribenia(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EpsAnrReportedPribeniaValue), EpsAnrReportedPribeniaDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsAnrReportedPribenia(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EpsAnrReportedPribeniaValue value)
            : base(value, EpsAnrReportedPribeniaDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsAnrReportedPribeniaDescriptor
    {
        private EpsAnrReportedPribeniaDescriptor()
        {
            Initialize();
        }
    }
}
