/*
 * Singleton descriptor for the UE average transmit power element, registering one dBm unit whose
 * bounds come from the shared LTE transmit power range.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using NORRIRA.Refinement.InformationElement;

    using DataModel;

    using Domain.Refinement;

    using IdentityRepository;

    using Refinement;

    using Color = System.Windows.Media.Color;

    // The transmit power range the descriptor names unqualified is LTE's.
    using static NORRIRA.Business.Lte;

    [Description(InformationElementIdentity.EpsUeAverageTransmitPower)]
    [RadioTechnology(RadioTechnology.EpsLong)]
    [MiscCategory(MiscCategory.EpsLteMeasurement)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class EpsUeAverageTransmitPowerDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Assigned once in the static constructor and returned by Instance.
        /// </summary>
        private static readonly EpsUeAverageTransmitPowerDescriptor m_instance;

        static EpsUeAverageTransmitPowerDescriptor()
        {
            m_instance = new EpsUeAverageTransmitPowerDescriptor();
        }

        public static EpsUeAverageTransmitPowerDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        protected override void OnAddUnits()
        {
            // Min and Max are read from TxPowerRangeDecibelMilliwatt, the same range the PUCCH and
            // PUSCH transmit power descriptors use, so changing it moves all three. Only Floor is
            // passed here.
            this.Add(Unit.DecibelMilliwatt, TxPowerRangeDecibelMilliwatt.Min, TxPowerRangeDecibelMilliwatt.Max, UnitOptions.Floor);
        }
    }
}
