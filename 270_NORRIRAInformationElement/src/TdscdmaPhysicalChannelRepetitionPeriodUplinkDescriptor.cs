/*
 * Describes the uplink repetition-period element: TD-SCDMA, one analysis accessor, channelization
 * category. The shared Instance registers N_A as its only default unit, with a value range from 1
 * to 64 in green.
 */
namespace NORRIRA.InformationElement
{
    using System.Windows.Media;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.Tdscdma)]
    [Description(InformationElementIdentity.TdscdmaPhysicalChannelRepetitionPeriodUplink)]
    [SinglePropertyAccessor(PropertyAccessorType.Analysis)]
    [NORRIRA.Refinement.InformationElement.MiscCategory(MiscCategory.Channelization)]
    public sealed partial class TdscdmaPhysicalChannelRepetitionPeriodUplinkDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once at type initialization and handed out by Instance.
        /// </summary>
        private static readonly TdscdmaPhysicalChannelRepetitionPeriodUplinkDescriptor m_instance = new TdscdmaPhysicalChannelRepetitionPeriodUplinkDescriptor();

        public static TdscdmaPhysicalChannelRepetitionPeriodUplinkDescriptor Instance
        {
            get { return m_instance; }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.N_A, UnitOptions.IsDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Matches the downlink descriptor's range.
            unitDescriptor.ValueRange.Set(1, 64, Colors.Green);
        }
    }
}
