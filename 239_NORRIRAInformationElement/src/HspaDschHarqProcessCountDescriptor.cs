/*
 * Describes the HSPA DSCH HARQ process count element as a byte-valued descriptor reported per
 * carrier from the protocol stack. It has a Count unit limited to 0 through 16. A single static
 * instance is created on first use of the class and shared through Instance.
 */
using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes <see cref="HspaDschHarqProcessCount"/> objects.
    /// </summary>
    [Domain.Refinement.Description(IdentityRepository.InformationElementIdentity.HspaDschHarqProcessCount)]
    [GroupAttribute(GroupCategory.Reported)]
    [MiscCategoryAttribute(MiscCategory.Size)]
    [RadioTechnologyAttribute(RadioTechnology.HSPA)]
    [MultiplePropertyAccessorAttribute(Domain.Refinement.PropertyAccessorType.ProtocolStack, InformationElementDimensionIdentity.Carrier)]
    [MeasurementCategoryAttribute(MeasurementCategory.Reported)]
    public sealed partial class HspaDschHarqProcessCountDescriptor
        : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// The one and only instance of this class.
        /// </summary>
        private static readonly HspaDschHarqProcessCountDescriptor OneAndOnlyInstance = new HspaDschHarqProcessCountDescriptor();

        /// <summary>
        /// Registers the Count unit with bounds 0 to 16 for signal analysis, and the casts make
        /// both bounds byte values to match the descriptor's value type.
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(DataModel.Unit.Count, (byte)0, (byte)16, DataModel.UnitOptions.SignalAnalysis);
        }

        /// <summary>
        /// Applies the same 0 to 16 range to each prepared unit, which matches the check in
        /// HspaDschHarqProcessCount.IsElementValid, so changing a bound means changing all three
        /// places.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((byte)0, (byte)16);
        }

        /// <summary>
        /// Gets the one and only instance of this class.
        /// </summary>
        public static HspaDschHarqProcessCountDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
