/*
 * Declares the descriptor for the integer position quality indicator, classed under position
 * measurements with a single horizontal numeric accessor, and exposes one shared instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MeasurementCategory(MeasurementCategory.Position)]
    [Description(InformationElementIdentities.PositionQualityIndicator)]
    [SinglePropertyAccessor(PropertyAccessorType.HorizontalNumeric)]
    public sealed partial class QualityIndicatorDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly QualityIndicatorDescriptor m_instance;

        public static QualityIndicatorDescriptor Instance { get { return m_instance; } }

        /// <summary>
        /// Runs once before the type's static members are first used, so Instance is assigned
        /// before it can be read.
        /// </summary>
        static QualityIndicatorDescriptor()
        {
            m_instance = new QualityIndicatorDescriptor();
        }
    }
}
