/*
 * Describes the downlink logical channel id element, whose values are bytes exchanged as byte[]
 * contracts. It offers a single shared instance, rebuilds elements from contracts and declares one
 * Number unit. That unit spans the whole byte range.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.IdentityRepository;

    [ContractType(typeof(InformationElementContract<byte[]>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Diagnostic)]
    [Description(GsmRrLowLevelDataInformationElementIdentities.WcdmaRlcAcknowledgedModeDownlinkLogicalChannelIdInformationElementIdentity)]
    [MultiplePropertyAccessor(PropertyAccessorType.Byte, DimensionIdentities.Cid)]
    public sealed partial class WcdmaRlcAcknowledgedModeDownlinkLogicalChannelIdDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// All callers share this one descriptor, which is created once by the static initializer
        /// below.
        /// </summary>
        public static WcdmaRlcAcknowledgedModeDownlinkLogicalChannelIdDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// The cast assumes the contract carries byte[]. A contract of any other generic type
        /// throws InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId((InformationElementContract<byte[]>)contract);
        }

        /// <summary>
        /// Registers a single Number unit for both metric and US options, with limits 0 and 255.
        /// Every possible byte value therefore falls inside these limits.
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.Number, byte.MinValue, byte.MaxValue, UnitOptions.Metric | UnitOptions.Us);
        }

        /// <summary>
        /// The range is set to 0–255, the full byte range, so no stored value can fall outside it.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(byte.MinValue, byte.MaxValue);
        }

        /// <summary>
        /// This is created once, when the type is initialized, and is returned by Instance.
        /// </summary>
        private static readonly WcdmaRlcAcknowledgedModeDownlinkLogicalChannelIdDescriptor OneAndOnlyInstance = new WcdmaRlcAcknowledgedModeDownlinkLogicalChannelIdDescriptor();
    }
}
