/*
 * Collects received signal code power per channel and cell into a working dictionary, then emits
 * one element per batch. Subclasses call Reset, then AddValue for each reading, then
 * CreateInformationElement. Keys come from the descriptor's flattening of a two-part coordinate.
 * An empty batch turns into an out-of-context element instead.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.TdscdmaScannedEc)]
    public abstract class TdscdmaScannedEcComposer : Composer
    {
        /// <summary>
        /// This holds the last element sent, which CreateOutOfContext checks.
        /// </summary>
        private TdscdmaScannedEc latestTdscdmaScannedEc;
        /// <summary>
        /// The dictionary is shared across AddValue calls until Reset clears it.
        /// </summary>
        private readonly Dictionary<int, ReceivedSignalCodePower> workingContainer = new Dictionary<int, ReceivedSignalCodePower>();
        private readonly Range<int> channelRange;
        private readonly Range<int> cellRange;

        protected void Reset()
        {
            workingContainer.Clear();
        }

        /// <summary>
        /// The indexes are zero-based offsets that get shifted into absolute channel and cell
        /// numbers.
        /// </summary>
        protected void AddValue(int uarfcnIndex, int cellIndex, ReceivedSignalCodePower value)
        {
            var descriptor = TdscdmaScannedEcDescriptor.Instance;
            // The coordinate is ordered channel first, then cell. For example, uarfcnIndex 2 with
            // channelRange.Min 10 gives channel 12.
            var coordinate = new[] { channelRange.Min + uarfcnIndex, cellRange.Min + cellIndex };
            if (!descriptor.VerifyMultidimensionalCoordinate(coordinate))
            {
                // A coordinate the descriptor rejects is dropped without any signal to the caller.
                return;
            }

            var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(coordinate);
            // A repeated key overwrites the earlier reading, so the last value wins.
            workingContainer[key] = value;
        }

        protected void CreateInformationElement(UtcTime utcTime)
        {
            if (workingContainer.Count > 0)
            {
                LatestTdscdmaScannedEc = new TdscdmaScannedEc(utcTime, ProviderInstanceIdentity, workingContainer);
                Send(LatestTdscdmaScannedEc);
            }
            else
            {
                // With no readings in the batch, an out-of-context element is sent, but only if
                // the last one was in context.
                CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // This guard prevents consecutive duplicate out-of-context elements and skips sending
            // when nothing has been sent yet.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestTdscdmaScannedEc))
            {
                LatestTdscdmaScannedEc = new TdscdmaScannedEc(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaScannedEc);
            }
        }

        protected TdscdmaScannedEc LatestTdscdmaScannedEc
        {
            get { return latestTdscdmaScannedEc; }
            private set { latestTdscdmaScannedEc = value; }
        }
    }
}
