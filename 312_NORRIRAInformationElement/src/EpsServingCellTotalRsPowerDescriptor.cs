/*
 * Singleton descriptor for the serving-cell total RS power element, registering a single dBm unit.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Refinement.InformationElement;

    using DataModel;

    using Domain.Refinement;

    using IdentityRepository;

    using Refinement;

    using Color = System.Windows.Media.Color;

    [Description(InformationElementIdentity.EpsServingCellTotalRsPower)]
    [RadioTechnology(RadioTechnology.EpsLong)]
    [MiscCategory(MiscCategory.EpsLteMeasurement)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class EpsServingCellTotalRsPowerDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Assigned once in the static constructor and exposed through Instance.
        /// </summary>
        private static readonly EpsServingCellTotalRsPowerDescriptor m_instance;

        static EpsServingCellTotalRsPowerDescriptor()
        {
            m_instance = new EpsServingCellTotalRsPowerDescriptor();
        }

        public static EpsServingCellTotalRsPowerDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        protected override void OnAddUnits()
        {
            // The bounds run from -180 to 45 dBm. Unlike the signal-to-noise descriptor, only
            // Floor is passed, not Ceil, and no colored sub-ranges are set.
            this.Add(Unit.DecibelMilliwatt, -180.0, 45.0, UnitOptions.Floor);
        }
    }
}
