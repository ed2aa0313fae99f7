/*
 * Describes the HS-SCCH decode attempt count element through its attributes. These mark an HSPA
 * snapshot in the Dch group that needs refinement and is read per Carrier dimension. A single
 * instance is created by the static constructor and returned by Instance. The element has one
 * unit, Count, whose range runs from 0 to Int32.MaxValue and is read-only.
 */
using System;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.Carrier)]
    [Description(InformationElementIdentity.HspaHsScchDecodeAttemptCount)]
    [RadioTechnology(RadioTechnology.HSPA)]
    [MeasurementCategory(MeasurementCategory.Snapshot)]
    [Group(GroupCategory.Dch)]
    [MiscCategory(MiscCategory.RefinementRequired)]
    public sealed partial class HspaHsScchDecodeAttemptCountDescriptor :
        ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Created once when the type is first used; Instance always returns this object.
        /// </summary>
        private static readonly HspaHsScchDecodeAttemptCountDescriptor OneAndOnlyInstance;

        static HspaHsScchDecodeAttemptCountDescriptor()
        {
            OneAndOnlyInstance = new HspaHsScchDecodeAttemptCountDescriptor();
        }

        public static HspaHsScchDecodeAttemptCountDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Registers Count as the only unit, readable only and limited to 0 through Int32.MaxValue,
        /// which matches the non-negative check in HspaHsScchDecodeAttemptCount.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            Add(Unit.Count, 0, Int32.MaxValue, UnitOptions.Get);
        }

        /// <summary>
        /// Sets the same 0 to Int32.MaxValue range on the unit descriptor as OnAddUnits uses.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, Int32.MaxValue);
        }
    }
}
