// Written: the constructors that the elements and descriptors of EpsMacDownlinkHandoverInterruptionTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsMacDownlinkHandoverInterruptionTime
    {
        public EpsMacDownlinkHandoverInterruptionTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Duration), EpsMacDownlinkHandoverInterruptionTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMacDownlinkHandoverInterruptionTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, EpsMacDownlinkHandoverInterruptionTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
