/*
 * Collects scanned channel types keyed by a frequency-channel and pilot coordinate and publishes
 * them as one WcdmaScannedCellType element. A derived composer calls Reset, then AddValue for each
 * reading, then CreateInformationElement with the time stamp. These calls share the working
 * dictionary and the cached latest element. A round with no entries falls back to
 * CreateOutOfContext. That method sends an out-of-context element only when IsNotNullAndInContext
 * accepts the cached one, so repeated empty rounds do not keep resending.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedCellType)]
    public abstract class WcdmaScannedCellTypeComposer : Composer
    {
        /// <summary>
        /// Only Reset clears it. Entries from an earlier round stay and are published again unless
        /// Reset is called before the next set of AddValue calls.
        /// </summary>
        private Dictionary<int, ScannedChannelTypeValue> workingContainer = new Dictionary<int, ScannedChannelTypeValue>();

        protected void Reset()
        {
            this.workingContainer.Clear();
        }

        /// <param name="uarfcnIndex">Provide the UARFCN index for the IE being composed.</param>
        /// <param name="pilotIndex">Provide the pilot index for the IE being composed.</param>
        /// <param name="value">Provide the value to contain</param>
        protected void AddValue(int uarfcnIndex, int pilotIndex, ScannedChannelTypeValue value)
        {
            var descriptor = WcdmaScannedCellTypeDescriptor.Instance;
            var coordinate = new []{uarfcnIndex, pilotIndex};

            // The descriptor silently drops any coordinate it rejects. A second value for the same
            // frequency-channel and pilot pair overwrites the first.
            if (descriptor.VerifyMultidimensionalCoordinate(coordinate))
            {
                var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(coordinate);
                this.workingContainer[key] = value;
            }
        }

        protected void CreateInformationElement(UtcTime utcTime)
        {
            if (this.workingContainer.Count > 0)
            {
                this.LatestWcdmaScannedCellType = new WcdmaScannedCellType(utcTime, this.ProviderInstanceIdentity, this.workingContainer);
                this.Send(this.LatestWcdmaScannedCellType); 
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedCellType))
            {
                this.LatestWcdmaScannedCellType = new WcdmaScannedCellType(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedCellType);
            }
        }

        /// <summary>
        /// The history cache for this IE type.
        /// </summary>
        protected WcdmaScannedCellType LatestWcdmaScannedCellType { get; private set; }
    }
}
