/*
 * Describes a byte-valued information element through one shared descriptor that registers a
 * counter unit limited to 0 through 40.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     Defines a description for information element <see cref="HspaUplinkServingGrantAverageIndexDescriptor" />
    /// </summary>
    [Description(InformationElementIdentity.HspaUplinkServingGrantAverageIndex)]
    [RadioTechnology(RadioTechnology.Hspa)]
    [GroupAttribute(GroupCategory.UserPlane)]
    [MeasurementCategory(MeasurementCategory.Periodic)]
    [MiscCategory(MiscCategory.Test)]
    [SinglePropertyAccessor(PropertyAccessorType.Min | PropertyAccessorType.Max)]
    public sealed partial class HspaUplinkServingGrantAverageIndexDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Built once at type initialisation and returned by Instance every time.
        /// </summary>
        private static readonly HspaUplinkServingGrantAverageIndexDescriptor OneAndOnlyInstance =
            new HspaUplinkServingGrantAverageIndexDescriptor();

        public static HspaUplinkServingGrantAverageIndexDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // The 0 and 40 bounds match OnPrepareUnit's ValueRange, so keep both in step when
            // changing either. A byte could hold up to 255, so the limit comes from these calls
            // and not from the type.
            Add(Unit.Counter, 0, 40, UnitOptions.Calculable | UnitOptions.Loggable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 40);
        }
    }
}
