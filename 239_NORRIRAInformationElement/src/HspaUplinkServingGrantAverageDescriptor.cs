/*
 * Describes a double-valued information element through one shared descriptor that registers a
 * counter unit limited to 0 through 800.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     Defines a description for information element <see cref="HspaUplinkServingGrantAverageDescriptor" />
    /// </summary>
    [Description(InformationElementIdentity.HspaUplinkServingGrantAverage)]
    [RadioTechnology(RadioTechnology.Hspa)]
    [GroupAttribute(GroupCategory.UserPlane)]
    [MeasurementCategory(MeasurementCategory.Periodic)]
    [MiscCategory(MiscCategory.Test)]
    [SinglePropertyAccessor(PropertyAccessorType.Min | PropertyAccessorType.Avg | PropertyAccessorType.Max)]
    public sealed partial class HspaUplinkServingGrantAverageDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Created once at type initialisation, and Instance returns it on every call.
        /// </summary>
        private static readonly HspaUplinkServingGrantAverageDescriptor OneAndOnlyInstance =
            new HspaUplinkServingGrantAverageDescriptor();

        public static HspaUplinkServingGrantAverageDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            // The 0 and 800 bounds match the ValueRange set in OnPrepareUnit, so keep both in step
            // when changing either. The unit is marked calculable and loggable.
            Add(Unit.Counter, 0, 800, UnitOptions.Calculable | UnitOptions.Loggable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 800);
        }
    }
}
