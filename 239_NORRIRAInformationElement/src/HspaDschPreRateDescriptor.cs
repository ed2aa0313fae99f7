/*
 * Describes the pre rate as a single-property percentage element read through a one-to-many
 * accessor. Each prepared unit is bounded to 0.0 to 100.0, and the one shared instance is created
 * in the static constructor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.OneToMany)]
    [Description(InformationElementIdentity.HspaDschPreRate)]
    [MeasurementCategory(MeasurementCategory.NoCategory)]
    [Group(GroupCategory.NoGroup)]
    [RadioTechnology(RadioTechnology.RadioTechnologyHspad)]
    [MiscCategory(MiscCategory.InformationSeries)]
    public sealed partial class HspaDschPreRateDescriptor : PercentageDescriptorBase
    {
        private static readonly HspaDschPreRateDescriptor OneAndOnlyInstance;
        
        public static HspaDschPreRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// These are the same bounds as the post-rate descriptor, written as doubles to match
        /// UnitDescriptor&lt;double&gt;; the unit passed in does not change them.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0.0, 100.0);
        } // OnPrepareUnit

        static HspaDschPreRateDescriptor()
        {
            OneAndOnlyInstance = new HspaDschPreRateDescriptor();
        }
    } // class HspaDschPreRateDescriptor
}
