/*
 * Supplies the metadata for the downlink transport channel identity element. Attributes declare
 * its byte array contract type, category, radio technology, indexed accessor and serving
 * measurement category. A single instance is created in the static constructor and exposed through
 * Instance. The integer unit is limited to 1 to 32, the same bounds the element applies to each
 * entry, and FromContract rebuilds the element from a byte array contract.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Describes an element of a collection of bytes representing the Wcdma Transport Channel Downlink Identities.
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed. Suppression is OK.")]
    [ContractType(typeof(InformationElementContract<byte[]>))]
    [MiscCategory(Domain.Refinement.MiscCategory.AccessStratum)]
    [Group(GroupCategory.None)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.Wcdma)]
    [MultiplePropertyAccessor(PropertyAccessorType.Indexed, InformationElementDimensionIdentity.Indexed)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Serving)]
    [Description(IdentityRepository.InformationElementIdentity.WcdmaTransportChannelDownlinkIdentity)]
    public sealed partial class WcdmaTransportChannelDownlinkIdentityDescriptor :
                                                        ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created once by the static constructor, which the runtime runs before the first access
        /// to Instance.
        /// </summary>
        private static readonly WcdmaTransportChannelDownlinkIdentityDescriptor OneAndOnlyInstance;

        static WcdmaTransportChannelDownlinkIdentityDescriptor()
        {
            OneAndOnlyInstance = new WcdmaTransportChannelDownlinkIdentityDescriptor();
        }
        
        /// <summary>
        /// Returns the same descriptor on every call.
        /// </summary>
        public static WcdmaTransportChannelDownlinkIdentityDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <inheritdoc/>
        protected override void OnAddUnits()
        {
            // Registers the integer unit with a range option; the 1 to 32 bounds match the
            // element's own entry check.
            this.Add(DataModel.Unit.Integer, 1, 32, DataModel.UnitOptions.Range);
        }

        /// <inheritdoc/>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Each prepared unit descriptor gets the same 1 to 32 value range.
            unitDescriptor.ValueRange.Set(1, 32);
        }

        /// <inheritdoc/>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException if the contract is not the byte array contract
            // declared by the ContractType attribute.
            return new WcdmaTransportChannelDownlinkIdentity(
                                                (InformationElementContract<byte[]>)informationElementContract);
        }
    }
}
