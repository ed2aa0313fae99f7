// Written: the constructors that the elements and descriptors of EpsServingCellDownlinkBandwidth.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.InformationElement.Internal;

    partial class EpsServingCellDownlinkBandwidth
    {
        public EpsServingCellDownlinkBandwidth(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Collections.Generic.IReadOnlyList<EpsBandwidth?>), EpsServingCellDownlinkBandwidthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellDownlinkBandwidth(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<EpsBandwidth?> value)
            : base(System.Linq.Enumerable.ToList(value).AsReadOnly(), EpsServingCellDownlinkBandwidthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellDownlinkBandwidth(Refinement.Contract.InformationElementContract<int?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(System.Collections.Generic.IReadOnlyList<EpsBandwidth?>), EpsServingCellDownlinkBandwidthDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
