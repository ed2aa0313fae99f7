/*
 * Describes the accumulated PDCCH CCE count element. Array accessors map indexes 0 to 3 of its
 * integer collection to CCE-1, CCE-2, CCE-4 and CCE-8, and Count is its default unit with values
 * from 0 to 1000. The element rejects keys not below its collection's Count, so an accessor past
 * the end of a shorter collection yields null or an empty string.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(0, "CCE-1", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(1, "CCE-2", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(2, "CCE-4", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(3, "CCE-8", PropertyAccessorType.Array)]
    [Group(GroupCategory.PhysicalChannels)]
    [MeasurementCategory(MeasurementCategory.HardwareSensors)]
    [MiscCategory(MiscCategory.CellMeans)]
    [RadioTechnology(RadioTechnology.Eps)]
    [Description(InformationElementIdentity.EpsPdcchCceCountAccumulated)]
    public sealed partial class EpsPdcchCceCountAccumulatedDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Create instance
        /// <summary>
        /// Single shared instance, created once when the type initializes.
        /// </summary>
        private static readonly EpsPdcchCceCountAccumulatedDescriptor OneAndOnlyInstance = new EpsPdcchCceCountAccumulatedDescriptor();
        /// <summary>
        /// Holds the instance (Singleton)
        /// </summary>
        public static EpsPdcchCceCountAccumulatedDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
        #endregion

        /// <summary>
        /// New units should be added here
        /// </summary>
        protected override void OnAddUnits()
        {
            // The bounds 0 and 1000 here match the range in OnPrepareUnit; keep both in step.
            Add(Unit.Count, 0, 1000, UnitOptions.Unit | UnitOptions.Default);
        }

        /// <summary>
        /// Setup unit
        /// </summary>
        /// <param name="unitDescriptor">Used when assigning upper and lower boundaries constraints</param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // An upper bound of 1000 applies to each CCE entry alike.
            unitDescriptor.ValueRange.Set(0, 1000);
        }
    }
}
