namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [DescriptionAttribute(InformationElementIdentity.TdscdmaPdcpThroughputUplink)]
    [MiscCategoryAttribute(MiscCategory.General)]
    [MeasurementCategoryAttribute(MeasurementCategory.Logfile)]
    [GroupAttribute(GroupCategory.All)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.IsNumericString)]
    [RadioTechnologyAttribute(RadioTechnology.Tdscdma)]
    public sealed partial class TdscdmaPdcpThroughputUplinkDescriptor : ThroughputDescriptorBase
    {
        /// <summary>
        /// The one and only instance.
        /// </summary>
        private static readonly TdscdmaPdcpThroughputUplinkDescriptor OneAndOnlyInstance = new TdscdmaPdcpThroughputUplinkDescriptor();

        /// <summary>
        /// Gets the one and only descriptor instance.
        /// </summary>
        /// <value>The instance of the descriptor.</value>
        public static TdscdmaPdcpThroughputUplinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Prepares the unit, defines the value range and number of decimals.
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            var maxThroughput = new Throughput(1000d, Unit.KilobitPerSecond);
            unitDescriptor.ValueRange.Set(
                    0d,
                    maxThroughput.ToDouble(unitDescriptor.Unit));

            base.OnPrepareUnit(unitDescriptor);
        }
    }
}
