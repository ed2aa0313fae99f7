/*
 * Registers a single shared descriptor for the byte-valued EpsRandomAccessPeriod element. The
 * attributes tag it as an LTE random-access device measurement read through an Int32 accessor.
 * Only Unit.NoUnitOrNotSet is offered, and its range is the full byte span from 0 to 255.
 * OnAddUnits is an ordinary override here, not sealed as in the other descriptors.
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
    /// Class EpsRandomAccessPeriodDescriptor
    /// </summary>
    [Description(InformationElementIdentity.EpsRandomAccessPeriod)]
    [RadioTechnology(RadioTechnology.Lte)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [Group(GroupCategory.Generic)]
    [MeasurementCategory(MeasurementCategory.DeviceMeasurements)]
    [MiscCategory(MiscCategory.RandomAccess)]
    public sealed partial class EpsRandomAccessPeriodDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Defines a static instance
        /// </summary>
        private static readonly EpsRandomAccessPeriodDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the instance
        /// </summary>
        /// <value>The instance</value>
        public static EpsRandomAccessPeriodDescriptor Instance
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
        protected override void OnAddUnits()
        {
            // The cast makes the lower bound a byte rather than the int literal 0, matching
            // byte.MaxValue and the descriptor's byte type. With this range, any byte value is
            // accepted.
            base.Add(Unit.NoUnitOrNotSet, (byte)0, byte.MaxValue, UnitOptions.All);
        }

        /// <summary>
        /// Called when [prepare unit].
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Uses the same bounds as OnAddUnits, so a range change has to be made in both.
            unitDescriptor.ValueRange.Set((byte)0, byte.MaxValue);
        }

        /// <summary>
        /// The runtime runs this exactly once, before the type is first used.
        /// </summary>
        static EpsRandomAccessPeriodDescriptor()
        {
            OneAndOnlyInstance = new EpsRandomAccessPeriodDescriptor();
        }
    }
}
