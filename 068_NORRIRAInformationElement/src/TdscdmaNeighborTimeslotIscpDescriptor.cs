/*
 * Describes the TD-SCDMA neighbor timeslot ISCP element through one shared descriptor instance.
 * Its two multidimensional accessors make dimension 0 the neighbor set index and dimension 1 the
 * timeslot index. TdscdmaNeighborTimeslotIscp.NeighborSetCount turns such coordinates into
 * dictionary keys through Instance. The descriptor registers dBm as the default unit, colors that
 * unit's range in three bands, and converts a contract holding a nullable-double dictionary into
 * the element.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Windows.Media;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The neighbor timeslot ISCP descriptor.
    /// </summary>
    [Description(InformationElementIdentity.TdscdmaNeighborTimeslotIscp)]
    [MiscCategory(MiscCategory.Neighbor)]
    [MeasurementCategory(MeasurementCategory.Numeric)]
    [Group(GroupCategory.None)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Function, 0, InformationElementDimensionIdentity.NeighborSetIndex)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Function, 1, InformationElementDimensionIdentity.TimeslotIndex)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double?>>))]
    public sealed partial class TdscdmaNeighborTimeslotIscpDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Created by the static constructor; NeighborSetCount reads it through Instance to compute
        /// keys.
        /// </summary>
        private static readonly TdscdmaNeighborTimeslotIscpDescriptor OneAndOnlyInstance;

        public static TdscdmaNeighborTimeslotIscpDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            Add(Unit.dBm, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The bands match those of the neighbor PCCPCH RSCP descriptor: -116 to -100 dBm is
            // red, -100 to -85 is yellow, and -85 to -25 is green.
            unitDescriptor.ValueRange.Set(-116.0, -25.0);
            unitDescriptor.ValueRange.AddSubRange(-116.0, -100.0, "Bad", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100.0, -85.0, "Acceptable", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85.0, -25.0, "Fair", Colors.Green);
        }

        /// <summary>
        /// The cast throws InvalidCastException for any contract not built with IDictionary&lt;int,
        /// double?&gt;, the type that the element's ToContract produces.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Safe cast cage
            return new TdscdmaNeighborTimeslotIscp((InformationElementContract<IDictionary<int, double?>>)informationElementContract);
        }

        static TdscdmaNeighborTimeslotIscpDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaNeighborTimeslotIscpDescriptor();
        }
    }
}
