/*
 * Describes the throughput element with its technology, categories and group, and sets each unit's
 * value range to run from zero up to 2500 kbps. It converts that bound into whatever unit is being
 * prepared, and exposes one shared descriptor.
 */
#region

using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.TDSCDMA)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [MeasurementCategory(MeasurementCategory.Throughput)]
    [Group(GroupCategory.AverageHsdschThroughput)]
    [Description(InformationElementIdentity.TdscdmaHsdschThroughput)]
    [SinglePropertyAccessor(PropertyAccessorType.Throughput)]
    public sealed partial class TdscdmaHsdschThroughputDescriptor : ThroughputDescriptorBase
    {
        #region ThroughputDescriptorBase Overrides

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            // The upper bound is stated once in kbps and converted, so a kbps unit gets the range
            // 0 to 2500 while other units get the same rate expressed in their own unit.
            var throughput = new Throughput(2500, Unit.kbps);
            unitDescriptor.ValueRange.Set(0d, throughput.ToDouble(unitDescriptor.Unit));

            // The range is set before the base preparation runs, so the base sees the 0 to 2500
            // kbps bound.
            base.OnPrepareUnit(unitDescriptor);
        }

        #endregion

        #region TdscdmaHsdschThroughputDescriptor Members

        #region Instance

        public static TdscdmaHsdschThroughputDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// This single instance is created during static initialization and returned by every
        /// Instance call.
        /// </summary>
        private static readonly TdscdmaHsdschThroughputDescriptor OneAndOnlyInstance = new TdscdmaHsdschThroughputDescriptor();

        #endregion

        #endregion
    }
}
