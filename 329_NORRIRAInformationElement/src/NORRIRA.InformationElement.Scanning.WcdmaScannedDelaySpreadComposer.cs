namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Restsponsible for composing the WCDMA Scanned Delay Spread information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedDelaySpread)]
    public abstract class WcdmaScannedDelaySpreadComposer : Composer
    {
        /// <summary>
        /// Represents the working container when building up an information element to be sent onwards.
        /// </summary>
        private readonly IDictionary<int, int> workingContainer;

        /// <summary>
        /// Represents a verified WCDMA Scanned Delay Spread.
        /// </summary>
        private WcdmaScannedDelaySpread latestWcdmaScannedDelaySpread;

        /// <summary>
        /// Resets the working container.
        /// </summary>
        protected void Reset()
        {
            this.workingContainer.Clear();
        }

        /// <summary>
        /// Adds a value to the working container as a delay spread to be sent onwards.
        /// </summary>
        /// <param name="uarfcnIndex">The index of the UARFCN coordinate to the information element value to add.</param>
        /// <param name="pilotIndex">The index of the Pilot.</param>
        /// <param name="value">The value of the information element to add.</param>
        protected void AddValue(int uarfcnIndex, int pilotIndex, int value)
        {
            var descriptor = WcdmaScannedDelaySpreadDescriptor.Instance;

            var coordinate = new int[2] { uarfcnIndex, pilotIndex };

            if (descriptor.VerifyMultidimensionalCoordinate(coordinate))
            {
                var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(coordinate);

                this.workingContainer[key] = value;
            }
        }

        /// <summary>
        /// Creates a Scanned Delay Spread information element and sends it onwards.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateInformationElement(UtcTime utcTime)
        {
            if (this.workingContainer.Count > 0)
            {
                this.LatestWcdmaScannedDelaySpread = new WcdmaScannedDelaySpread(utcTime, this.ProviderInstanceIdentity, this.workingContainer);
                this.Send(this.LatestWcdmaScannedDelaySpread);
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
            if (this.LatestWcdmaScannedDelaySpread != null && this.LatestWcdmaScannedDelaySpread.InContext)
            {
                this.LatestWcdmaScannedDelaySpread = new WcdmaScannedDelaySpread(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedDelaySpread);
            }
        }

        /// <summary>
        /// Gets or sets the latest <see cref="WcdmaScannedDelaySpread"/> created by this composer.
        /// </summary>
        private WcdmaScannedDelaySpread LatestWcdmaScannedDelaySpread
        {
            get
            {
                return this.latestWcdmaScannedDelaySpread;
            }
            set
            {
                this.latestWcdmaScannedDelaySpread = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaScannedDelaySpreadComposer"/> class.
        /// </summary>
        protected WcdmaScannedDelaySpreadComposer()
        {
            this.workingContainer = new Dictionary<int, int>();
        }
    }
}
