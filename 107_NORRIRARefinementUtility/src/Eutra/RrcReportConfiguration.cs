namespace NORRIRA.Refinement.Utility.Eutra
{
    #region Using Directives

    using NORRIRA.Decoder.Messages.L3Eps;

    #endregion

    /// <summary>
    /// A class that constructs a RRC Report Configuration 
    /// out of a reportConfigEUTRA and measObjectEUTRA in a RRCConnectionReconf IE.
    /// </summary>
    public class RrcReportConfiguration
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RrcReportConfiguration"/> class.
        /// </summary>
        /// <param name="measurementId">The measurement id.</param>
        public RrcReportConfiguration(byte measurementId)
        {
            this.MeasurementId = measurementId;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the measurement id.
        /// </summary>
        /// <value>The measurement id.</value>
        public byte MeasurementId { get; private set; }

        /// <summary>
        /// Gets or sets the report configuration trigger quantity.
        /// </summary>
        /// <value>
        /// The report configuration trigger quantity.
        /// </value>
        public RrcReportConfigurationTriggerQuantity? TriggerQuantity { get; set; }

        /// <summary>
        /// Gets or sets the threshold1 IE.
        /// </summary>
        /// <value>
        /// The threshold1 IE.
        /// </value>
        public IeThresholdEUTRA Threshold1 { get; set; }

        /// <summary>
        /// Gets or sets the threshold2 IE.
        /// </summary>
        /// <value>
        /// The threshold2 IE.
        /// </value>
        public IeThresholdEUTRA Threshold2 { get; set; }
        
        /// <summary>
        /// Gets or sets the hysteresis value.
        /// </summary>
        /// <value>
        /// The hysteresis value.
        /// </value>
        public short? Hysteresis { get; set; }

        /// <summary>
        /// Gets or sets the offset value.
        /// </summary>
        /// <value>
        /// The offset value.
        /// </value>
        public sbyte? Offset { get; set; }

        /// <summary>
        /// Gets or sets the type of the event.
        /// </summary>
        /// <value>
        /// The type of the event.
        /// </value>
        public ReportConfigurationEventType? EventType { get; set; }

        #endregion
    }
}
