/*
 * Describes the TD-SCDMA neighbor PCCPCH RSCP element through one shared descriptor instance.
 * FromContract turns a contract holding a nullable double array into a TdscdmaNeighborPccpchRscp
 * element. OnAddUnits registers dBm as the default unit, and OnPrepareUnit gives that unit a
 * display range split into three colored bands.
 */
namespace NORRIRA.InformationElement
{
    using System.Windows.Media;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.TdscdmaNeighborPccpchRscp)]
    [MiscCategory(MiscCategory.Neighbor)]
    [Group(GroupCategory.None)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.Function, InformationElementDimensionIdentity.NeighborSetIndex)]
    public sealed partial class TdscdmaNeighborPccpchRscpDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Set once by the static constructor and returned by Instance, so every caller shares this
        /// object.
        /// </summary>
        private static readonly TdscdmaNeighborPccpchRscpDescriptor OneAndOnlyInstance;

        public static TdscdmaNeighborPccpchRscpDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the contract was built with any type argument
        /// other than double?[].
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Safe cast cage
            return new TdscdmaNeighborPccpchRscp((InformationElementContract<double?[]>)informationElementContract);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {            
            unitDescriptor.ValueRange.Set(-116.0, -25.0);
            // The bands share their edges and together cover the whole -116 to -25 range; for
            // example, -90 dBm lies between -100 and -85, in the yellow band.
            unitDescriptor.ValueRange.AddSubRange(-116.0, -100.0, "Bad", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100.0, -85.0, "Acceptable", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85.0, -25.0, "Fair", Colors.Green);
        }

        protected override void OnAddUnits()
        {
            Add(Unit.dBm, UnitOptions.Default);
        }

        static TdscdmaNeighborPccpchRscpDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaNeighborPccpchRscpDescriptor();
        }
    }
}
