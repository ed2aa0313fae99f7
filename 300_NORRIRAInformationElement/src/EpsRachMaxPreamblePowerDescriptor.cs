/*
 * Registers a single shared descriptor for the double-valued EpsRachMaxPreamblePower element. The
 * attributes tag it as an LTE random-access device measurement read through a double accessor. It
 * offers one unit, dB, limited to -50 to 23. OnAddUnits registers these bounds and OnPrepareUnit
 * sets them on the unit descriptor. Both places hold the same numbers, so a range change has to be
 * made in both.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Class EpsRachMaxPreamblePowerDescriptor
    /// </summary>
    [Description(InformationElementIdentity.EpsRachMaxPreamblePower)]
    [RadioTechnology(RadioTechnology.Lte)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    [Group(GroupCategory.Generic)]
    [MeasurementCategory(MeasurementCategory.DeviceMeasurements)]
    [MiscCategory(MiscCategory.RandomAccess)]
    public sealed partial class EpsRachMaxPreamblePowerDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Defines a static instance
        /// </summary>
        private static readonly EpsRachMaxPreamblePowerDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the instance
        /// </summary>
        /// <value>The instance</value>
        public static EpsRachMaxPreamblePowerDescriptor Instance
        {
            // Always returns the one object that the static constructor creates.
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Called when [add units].
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            // UnitOptions.All is passed with dB as the only unit registered for this element.
            base.Add(Unit.Db, -50.00, 23.00, UnitOptions.All);
        }

        /// <summary>
        /// Called when [prepare unit].
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Repeats the bounds given to Add in OnAddUnits.
            unitDescriptor.ValueRange.Set(-50.00, 23.00);
        }

        /// <summary>
        /// The runtime runs this once, before the type is first used, so every caller of Instance
        /// sees the same object.
        /// </summary>
        static EpsRachMaxPreamblePowerDescriptor()
        {
            OneAndOnlyInstance = new EpsRachMaxPreamblePowerDescriptor();
        }
    }
}
