/*
 * Describes a byte-valued element to the descriptor framework through one shared instance, which
 * the static constructor builds. Its single unit, Unit.None, spans 0 to 7 with no conversion.
 * OnPrepareUnit sets the same bounds again on that unit's value range.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [GroupAttribute(GroupCategory.Signaling)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.PseudoNoiseOffset)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [MiscCategoryAttribute(MiscCategory.Hidden)]
    [RadioTechnologyAttribute(RadioTechnology.EVDO)]
    [Description(InformationElementIdentity.EvdoActiveSetServingDrc)]
    public sealed partial class EvdoActiveSetServingDrcDescriptor :
        ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Assigned once in the static constructor, so every read of Instance returns this same
        /// object.
        /// </summary>
        private static readonly EvdoActiveSetServingDrcDescriptor OneAndOnlyInstance;

        public static EvdoActiveSetServingDrcDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // These bounds repeat those in OnPrepareUnit. Changing one without the other leaves
            // the unit and its value range disagreeing.
            Add(Unit.None, 0, 7, UnitOptions.NoConversion | UnitOptions.Indicative);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((byte)0, (byte)7);
        }

        static EvdoActiveSetServingDrcDescriptor()
        {
            OneAndOnlyInstance = new EvdoActiveSetServingDrcDescriptor();
        }
    }
}
