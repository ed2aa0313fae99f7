namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Restsponsible for composing the WCDMA Scanned Io information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedIo)]
    public abstract class WcdmaScannedIoComposer : Composer
    {
        /// <summary>
        /// Represents the working container when building up an information element to be sent onwards.
        /// </summary>
        private readonly IDictionary<int, ReceivedSignalStrength> workingContainer;

        /// <summary>
        /// Represents a verified Io.
        /// </summary>
        private WcdmaScannedIo latestWcdmaScannedIo;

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
        /// <param name="pilotIndex">The index of the Pilot.</param>
        /// <param name="value">The value of the information element to add.</param>
        protected void AddValue(int uarfcnIndex, int pilotIndex, ReceivedSignalStrength value)
        {
            var descriptor = WcdmaScannedIoDescriptor.Instance;

            var coordinate = new int[2] { uarfcnIndex, pilotIndex };

            if (descriptor.VerifyMultidimensionalCoordinate(coordinate))
            {
                var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(coordinate);

                this.workingContainer[key] = value;
            }
        }

        /// <summary>
        /// Creates a Scanned Io information element and sends it onwards.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateInformationElement(UtcTime utcTime)
        {
            if (this.workingContainer.Count > 0)
            {
                this.LatestWcdmaScannedIo = new WcdmaScannedIo(utcTime, this.ProviderInstanceIdentity, this.workingContainer);
                this.Send(this.LatestWcdmaScannedIo);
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
            if (this.LatestWcdmaScannedIo != null && this.LatestWcdmaScannedIo.InContext)
            {
                this.LatestWcdmaScannedIo = new WcdmaScannedIo(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedIo);
            }
        }

        /// <summary>
        /// Gets or sets the latest <see cref="WcdmaScannedIo"/> created by this composer.
        /// </summary>
        private WcdmaScannedIo LatestWcdmaScannedIo 
        { 
            get 
            { 
                return this.latestWcdmaScannedIo; 
            } 
            set 
            { 
                this.latestWcdmaScannedIo = value; 
            } 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaScannedIoComposer"/> class.
        /// </summary>
        protected WcdmaScannedIoComposer()
        {
            this.workingContainer = new Dictionary<int, ReceivedSignalStrength>();

        }
    }
}
