// Written: the constructors that the elements and descriptors of EpsPdcpUplinkHandoverInterruptionTimeMeasurement.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsPdcpUplinkHandoverInterruptionTime
    {
        public EpsPdcpUplinkHandoverInterruptionTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Duration), EpsPdcpUplinkHandoverInterruptionTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdcpUplinkHandoverInterruptionTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, EpsPdcpUplinkHandoverInterruptionTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
