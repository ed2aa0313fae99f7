/*
 * Registers the descriptor for the HSPA HS-SCCH target block error rate as a shared singleton.
 * Attributes declare one double accessor, no group, and the BLER measurement category. The Number
 * unit is limited to -63 through 0 both when it is added and again when it is prepared.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HspaHsScchTargetBlockErrorRate)]
    [RadioTechnology(RadioTechnology.Hspa)]
    [SinglePropertyAccessor(PropertyAccessorType.GetDouble)]
    [Group(GroupCategory.None)]
    [MiscCategory(MiscCategory.QualityParameter)]
    [MeasurementCategory(MeasurementCategory.BLER)]
    public sealed partial class HspaHsScchTargetBlockErrorRateDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Created once in a static initializer and returned unchanged by Instance.
        /// </summary>
        static readonly HspaHsScchTargetBlockErrorRateDescriptor OneAndOnlyInstance = new HspaHsScchTargetBlockErrorRateDescriptor();
        public static HspaHsScchTargetBlockErrorRateDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected sealed override void OnAddUnits()
        {
            // The minimum and maximum passed here together with PermitMinMaxInical repeat the
            // -63..0 bounds that OnPrepareUnit also sets.
            Add(Unit.Number, -63, 0, UnitOptions.Default | UnitOptions.PermitMinMaxInical);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Keep these bounds consistent with the values passed to Add above.
            unitDescriptor.ValueRange.Set(-63, 0);
        }
    }
}
