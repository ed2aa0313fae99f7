/*
 * Describes the EpsTddNpPlusOneDistribution element as a fixed set of integer keys. Each key is
 * exposed as a double accessor labelled with its own number. The element is classed as LTE
 * low-level data, and percent is its only unit.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [SinglePropertyAccessor(13, "13", PropertyAccessorType.Double)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.LTE)]
    [SinglePropertyAccessor(0, "0", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(1, "1", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(8, "8", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(3, "3", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(11, "11", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(22, "22", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(27, "27", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(16, "16", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(41, "41", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(44, "44", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(5, "5", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(88, "88", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(55, "55", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(66, "66", PropertyAccessorType.Double)]

    [Description(InformationElementIdentity.EpsTddNpPlusOneDistribution)]
    public sealed partial class EpsTddNpPlusOneDistributionDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Single shared descriptor created at type initialisation and returned by Instance.
        /// </summary>
        private static readonly EpsTddNpPlusOneDistributionDescriptor OneAndOnlyInstance = new EpsTddNpPlusOneDistributionDescriptor();

        public static EpsTddNpPlusOneDistributionDescriptor Instance 
        { 
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Registers percent as the default and linear unit, spanning 0 to 100. The accessor keys
        /// above are not contiguous, so a key such as 2 or 4 has no named accessor.
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.Percent, 0, 100, UnitOptions.IsDefault | UnitOptions.IsLinear);
        }
    }
}
