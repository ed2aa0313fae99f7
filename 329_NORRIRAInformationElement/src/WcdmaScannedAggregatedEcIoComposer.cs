using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    using IdentityRepository;

    /// <summary>
    /// Represents a composer of <see cref="WcdmaScannedAggregatedEcIo"/>
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedAggregatedEcIo)]
    public abstract class WcdmaScannedAggregatedEcIoComposer : Composer
    {        
        #region Protected Interface

        // Constructors
        protected WcdmaScannedAggregatedEcIoComposer()
        {
            workingContainer = new Dictionary<int, EcIo>();
        }
        
        /// <summary>
        /// Resets a working container used to compose this information element.
        /// </summary>
        protected void Reset()
        {
            workingContainer.Clear();
        }

        /// <summary>
        /// Adds a value to a working container.
        /// </summary>
        /// <param name="uarfcnIndex">
        /// The uarfcn index.
        /// </param>
        /// <param name="pilotIndex">
        /// The pilot index.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>        
        protected void AddValue(int uarfcnIndex, int pilotIndex, EcIo value)
        {            
            var descriptor = WcdmaScannedAggregatedEcIoDescriptor.Instance;
            var coordinate = new[] { uarfcnIndex, pilotIndex };
            if (descriptor.VerifyMultidimensionalCoordinate(coordinate))
            {
                var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(coordinate);                
                workingContainer[key] = value;                
            }
        }

        /// <summary>
        /// Creates an information element from the data in the working container.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>        
        protected void CreateInformationElement(UtcTime utcTime)
        {
            if (workingContainer.Count > 0)
            {
                LatestWcdmaScannedAggregatedEcIo = new WcdmaScannedAggregatedEcIo(utcTime, ProviderInstanceIdentity, workingContainer);
                Send(LatestWcdmaScannedAggregatedEcIo);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Creates an out of context information element.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>        
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaScannedAggregatedEcIo))
            {
                LatestWcdmaScannedAggregatedEcIo = new WcdmaScannedAggregatedEcIo(utcTime, ProviderInstanceIdentity); 
                Send(LatestWcdmaScannedAggregatedEcIo);
            }
        }

        /// <summary>
        /// Gets the latest information element.
        /// </summary>
        protected WcdmaScannedAggregatedEcIo LatestWcdmaScannedAggregatedEcIo
        {
            get;
            private set;
        }
        
        #endregion

        #region Implementation

        // Instance Data
        Dictionary<int, EcIo> workingContainer;
        #endregion
    }
}
