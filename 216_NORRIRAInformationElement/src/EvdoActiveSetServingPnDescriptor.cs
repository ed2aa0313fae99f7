/*
 * Describes a short-valued element through one shared instance created by the static constructor.
 * Its only unit, Unit.None, covers 0 to 511 with no conversion. OnPrepareUnit repeats those bounds
 * on the unit's value range.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EvdoActiveSetServingPn)]
    [RadioTechnologyAttribute(RadioTechnology.EVDO)]
    [GroupAttribute(GroupCategory.Signaling)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.PseudoNoiseOffset)]
    [MiscCategoryAttribute(MiscCategory.Hidden)]
    public sealed partial class EvdoActiveSetServingPnDescriptor :
        ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Set once in the static constructor; Instance always hands back this object.
        /// </summary>
        private static readonly EvdoActiveSetServingPnDescriptor OneAndOnlyInstance;

        public static EvdoActiveSetServingPnDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.None, 0, 511, UnitOptions.NoConversion | UnitOptions.Indicative);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            // The casts make both literals short so they match UnitDescriptor<short>. The bounds
            // repeat those given to Add in OnAddUnits, so a change to the range belongs in both
            // places.
            unitDescriptor.ValueRange.Set((short)0, (short)511);
        }

        static EvdoActiveSetServingPnDescriptor()
        {
            OneAndOnlyInstance = new EvdoActiveSetServingPnDescriptor();
        }
    }
}
