namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Represents a Pilot Scan Other-to-Own Ratio composer.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaPilotScanOtherToOwnRatio)]
    public abstract class WcdmaPilotScanOtherToOwnRatioComposer : Composer
    {
        /// <summary>
        /// Represents the working container when building up an information element to be sent onwards.
        /// </summary>
        private readonly Dictionary<int, double> workingContainer;

        /// <summary>
        /// Represents a verified WCDMA Pilot Scan Other-to-Own Ratio.
        /// </summary>
        private WcdmaPilotScanOtherToOwnRatio latestWcdmaPilotScanOtherToOwnRatio;

        /// <summary>
        /// Resets the working container.
        /// </summary>
        protected void Reset()
        {
            this.workingContainer.Clear();
        }

        /// <summary>
        /// Adds a value to the working container.
        /// </summary>
        /// <param name="uarfcnIndex">The index of the UARFCN coordinate to the information element value to add.</param>
        /// <param name="presentActiveSetSize">The active set size.</param>
        /// <param name="presentPowerThreshold">The power threshold, presented through the concatenation of the: 
        /// <see cref="WcdmaMeasurementsPrimaryScrambleV2FrequencyDescriptor.CountThreshold0"/> for NORRIRA version 4 and above
        /// or the <see cref="WcdmaMeasurementsPrimaryScrambleV2FrequencyDescriptor.PresentCountThreshold"/> for versions before 4.X
        /// and
        /// the: <see cref="WcdmaMeasurementsPrimaryScrambleV2FrequencyDescriptor.ThresholdByAdd"/>.
        /// </param>
        /// <param name="ratio">The ratio.</param>
        [SuppressMessage("Microsoft.Design", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "uarfcn", Justification = "The name is named correctly!")]
        protected void AddValue(int uarfcnIndex, int presentActiveSetSize, int presentPowerThreshold, double ratio)
        {
            var key = WcdmaPilotScanOtherToOwnRatioDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(
                new int[3] { uarfcnIndex, presentActiveSetSize, presentPowerThreshold });

            if (key != -1)
            {
                this.workingContainer[key] = ratio;
            }
        }

        /// <summary>
        /// Creates a Pilot Scan Other-to-Own Ratio information element and sends it onwards.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateInformationElement(UtcTime utcTime)
        {
            if (this.workingContainer.Count > 0)
            {
                this.LatestWcdmaPilotScanOtherToOwnRatio = new WcdmaPilotScanOtherToOwnRatio(utcTime, this.ProviderInstanceIdentity, this.workingContainer);
                this.Send(this.LatestWcdmaPilotScanOtherToOwnRatio);
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Creates an out of context information element (if not already done so) and sends it onwards.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaPilotScanOtherToOwnRatio))
            {
                this.LatestWcdmaPilotScanOtherToOwnRatio = new WcdmaPilotScanOtherToOwnRatio(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestWcdmaPilotScanOtherToOwnRatio);
            }
        }

        /// <summary>
        /// Gets or sets the latest <see cref="WcdmaPilotScanOtherToOwnRatio"/> created by this composer.
        /// </summary>
        protected WcdmaPilotScanOtherToOwnRatio LatestWcdmaPilotScanOtherToOwnRatio 
        { 
            get 
            {
                return this.latestWcdmaPilotScanOtherToOwnRatio; 
            }
            private set 
            {
                this.latestWcdmaPilotScanOtherToOwnRatio = value; 
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaPilotScanOtherToOwnRatioComposer"/> class.
        /// </summary>
        protected WcdmaPilotScanOtherToOwnRatioComposer()
        {
            this.workingContainer = new Dictionary<int, double>();
        }
    }
}
