using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Defines the NORRIRA Discovery Insight information element descriptor for WCDMA RLC RB uplink ID.
    /// </summary>
    /// <workitem>WI52696 - Create WCDMA RLC RB DL/UL info IEs</workitem>
    [Description(InformationElementIdentity.WcdmaRlcRadioBearerUplinkId)] // The IE descriptor invariant. See ITEMSInformationElementDescriptor.Description.
    [ContractType(typeof(InformationElementContract<byte[]>))]
    [RadioTechnology(RadioTechnology.WCDMA)] // Related to WCDMA.
    [MiscCategory(MiscCategory.WcdmaRlc)] // The IE is a part of "WcdmaRlc" group in the GUI.
    [MultiplePropertyAccessor(PropertyAccessorType.Byte, InformationElementDimensionIdentity.Scalar)] // Requires the inheriting class to implement only one interface, since it is a scalar.
    public sealed partial class WcdmaRlcRadioBearerUplinkIdDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Singleton instance.
        /// </summary>
        private static readonly WcdmaRlcRadioBearerUplinkIdDescriptor OneAndOnlyInstance = new WcdmaRlcRadioBearerUplinkIdDescriptor();

        /// <summary>
        /// Gets the singleton instance of this class.
        /// </summary>
        public static WcdmaRlcRadioBearerUplinkIdDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <inheritdoc />
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new WcdmaRlcRadioBearerUplinkId((InformationElementContract<byte[]>)contract);
        }

        /// <inheritdoc />
        protected override void OnAddUnits()
        {
            this.Add(Unit.Number, byte.MinValue, byte.MaxValue, UnitOptions.IsNativeUnit | UnitOptions.IsCumulative);
        }

        /// <inheritdoc />
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(byte.MinValue, byte.MaxValue);
        }
    }
}
