/*
 * Describes the feature group indicators element through attributes: its identity, LTE as its
 * radio technology, an unlimited measurement category, the network category, the cell-file group
 * and a single Value property accessor. One shared instance is built in the static constructor and
 * returned by Instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>Descriptor of information element EPS ANR FeatureGroupIndicators.</summary>
    [Description(InformationElementIdentity.EpsAnrFeatureGroupIndicators)]
    [RadioTechnologyAttribute(RadioTechnology.Lte)]
    [MeasurementCategoryAttribute(MeasurementCategory.Unlimited)]
#pragma warning disable SA1601
    [MiscCategoryAttribute(MiscCategory.Network)]
    [GroupAttribute(GroupCategory.CellFile)]
#pragma warning restore SA1601
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Value)]
    public sealed partial class EpsAnrFeatureGroupIndicatorsDescriptor :
        ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>The instance of this descriptor.</summary>
        private static readonly EpsAnrFeatureGroupIndicatorsDescriptor OneAndOnlyInstance;

        /// <summary>Initializes static members of the <see cref="EpsAnrFeatureGroupIndicatorsDescriptor" /> class.</summary>
        static EpsAnrFeatureGroupIndicatorsDescriptor()
        {
            // The static constructor runs before the class is first used, so Instance always
            // returns this same object.
            OneAndOnlyInstance = new EpsAnrFeatureGroupIndicatorsDescriptor();
        }

        /// <summary>Gets the singleton instance of this descriptor.</summary>
        public static EpsAnrFeatureGroupIndicatorsDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
