/*
 * Describes a byte-valued information element through one shared descriptor that registers a
 * single counter unit limited to 0 through 100.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     Defines a description for information element <see cref="HspaUplinkNumberOfTtisReportedDescriptor" />
    /// </summary>
    [Description(InformationElementIdentity.HspaUplinkNumberOfTtisReported)]
    [RadioTechnology(RadioTechnology.Hspa)]
    [GroupAttribute(GroupCategory.UserPlane)]
    [MeasurementCategory(MeasurementCategory.Periodic)]
    [MiscCategory(MiscCategory.Test)]
    [SinglePropertyAccessor(PropertyAccessorType.Min | PropertyAccessorType.Max)]
    public sealed partial class HspaUplinkNumberOfTtisReportedDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created once when the type is initialised, and Instance hands back this same object
        /// every time.
        /// </summary>
        private static readonly HspaUplinkNumberOfTtisReportedDescriptor OneAndOnlyInstance =
            new HspaUplinkNumberOfTtisReportedDescriptor();

        public static HspaUplinkNumberOfTtisReportedDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            // The 0 and 100 bounds match the range set in OnPrepareUnit, and changing one without
            // the other leaves the unit and its value range disagreeing. Both limits fit easily in
            // a byte, whose maximum is 255.
            Add(Unit.Counter, 0, 100, UnitOptions.Calculable | UnitOptions.Loggable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
        }
    }
}
