/*
 * Describes the Byte-valued EpsRachContentionResolutionTimer element through a single shared
 * descriptor that registers one Number unit bounded from 8 to 64.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement {

    [Description(InformationElementIdentity.EpsRachContentionResolutionTimer)]
    [SinglePropertyAccessor(PropertyAccessorType.ReadOnly)]
    [Group(GroupCategory.NoGroup)]
    [MeasurementCategory(MeasurementCategory.Configuration)]
    [RadioTechnology(RadioTechnology.EpsLte)]
    [MiscCategory(MiscCategory.DeltaPlanningInformation)]
    public sealed partial class EpsRachContentionResolutionTimerDescriptor :
        ConcreteInformationElementDescriptor<Byte> {

        /// <summary>
        /// Built once at type initialisation and returned by Instance, which hides the base class's
        /// Instance through the new modifier.
        /// </summary>
        static readonly EpsRachContentionResolutionTimerDescriptor OneAndOnlyInstance =
            new EpsRachContentionResolutionTimerDescriptor();

        public new static EpsRachContentionResolutionTimerDescriptor Instance {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits() {
            // These bounds repeat the 8 to 64 range that OnPrepareUnit sets, so the two must be
            // changed together; a value such as 65 lies outside both.
            Add(Unit.Number, 8, (byte) 64, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Byte> unitDescriptor) {
            unitDescriptor.ValueRange.Set((byte) 8, (byte) 64);
        }
    }
}
