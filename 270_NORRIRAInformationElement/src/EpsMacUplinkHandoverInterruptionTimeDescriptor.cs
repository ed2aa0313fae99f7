/*
 * Describes the uplink handover interruption time element as an EPS cell mean read through one
 * latest-value accessor. It registers milliseconds as its unit and default, with values from 0 to
 * 1000, and exposes one shared instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EpsMacUplinkHandoverInterruptionTime)]
    [MiscCategory(MiscCategory.CellMeans)]
    [RadioTechnology(RadioTechnology.Eps)]
    [SinglePropertyAccessor(PropertyAccessorType.Latest)]
    public sealed partial class EpsMacUplinkHandoverInterruptionTimeDescriptor : ConcreteInformationElementDescriptor<double>
    {
        #region Create instance
        /// <summary>
        /// Created once when the type initializes; Instance always returns this object.
        /// </summary>
        private static readonly EpsMacUplinkHandoverInterruptionTimeDescriptor OneAndOnlyInstance = new EpsMacUplinkHandoverInterruptionTimeDescriptor();
        /// <summary>
        /// Holds the instance (Singleton)
        /// </summary>
        public static EpsMacUplinkHandoverInterruptionTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
        #endregion

        /// <summary>
        /// New units should be added here
        /// </summary>
        protected override void OnAddUnits()
        {
            // The 0 and 1000 here match the range set in OnPrepareUnit, so change both together.
            Add(Unit.Millisecond, 0D, 1000, UnitOptions.Unit | UnitOptions.Default);
        }

        /// <summary>
        /// Setup unit
        /// </summary>
        /// <param name="unitDescriptor">Used when assigning upper and lower boundaries constraints</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0D, 1000);
        }
    }
}
