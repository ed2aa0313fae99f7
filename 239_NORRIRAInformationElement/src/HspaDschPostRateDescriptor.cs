/*
 * Describes the post rate as a single-property percentage element read through a one-to-many
 * accessor. Its prepared units are limited to 0 to 100, and one shared instance is built in the
 * static constructor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.OneToMany)]
    [Description(InformationElementIdentity.HspaDschPostRate)]
    [MeasurementCategory(MeasurementCategory.NoCategory)]
    [Group(GroupCategory.NoGroup)]
    [RadioTechnology(RadioTechnology.RadioTechnologyHspad)]
    [MiscCategory(MiscCategory.InformationSeries)]
    public sealed partial class HspaDschPostRateDescriptor : PercentageDescriptorBase
    {
        private static readonly HspaDschPostRateDescriptor OneAndOnlyInstance;

        public static HspaDschPostRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The range is set whatever unit is passed in, so every unit of this element shares the
        /// bounds 0 to 100.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
        } // OnPrepareUnit

        static HspaDschPostRateDescriptor()
        {
            OneAndOnlyInstance = new HspaDschPostRateDescriptor();
        }

    } // class HspaDschPostRateDescriptor
}
