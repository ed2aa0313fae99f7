/*
 * Registers a single shared descriptor for the int-valued EpsRachRnti element. The attributes tag
 * it as an LTE random-access device measurement read through an Int32 accessor. It has no physical
 * unit, only Unit.NoUnitOrNotSet, with a range of 0 to 65535. That upper bound is 2^16 − 1, the
 * largest 16-bit unsigned value, although the element itself stores an int.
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
    /// Class EpsRachRntiDescriptor
    /// </summary>
    [Description(InformationElementIdentity.EpsRachRnti)]
    [RadioTechnology(RadioTechnology.Lte)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [Group(GroupCategory.Generic)]
    [MeasurementCategory(MeasurementCategory.DeviceMeasurements)]
    [MiscCategory(MiscCategory.RandomAccess)]
    public sealed partial class EpsRachRntiDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Defines a static instance
        /// </summary>
        private static readonly EpsRachRntiDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the instance
        /// </summary>
        /// <value>The instance</value>
        public static EpsRachRntiDescriptor Instance
        {
            get
            {
                // Returns the instance built once in the static constructor.
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Called when [add units].
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            // The element stores an int, but values are limited to the 16-bit span from 0 to
            // 65535.
            base.Add(Unit.NoUnitOrNotSet, 0, 65535, UnitOptions.All);
        }

        /// <summary>
        /// Called when [prepare unit].
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Uses the same bounds as OnAddUnits, so a range change has to be made in both.
            unitDescriptor.ValueRange.Set(0, 65535);
        }

        /// <summary>
        /// The runtime runs this exactly once, before the type is first used.
        /// </summary>
        static EpsRachRntiDescriptor()
        {
            OneAndOnlyInstance = new EpsRachRntiDescriptor();
        }
    }
}
