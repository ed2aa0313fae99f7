/*
 * Collects slot position values into a dictionary whose int key is computed from a (UARFCN index,
 * pilot index) coordinate, then publishes them as one WcdmaScannedTimeOffsetSlotPos element. The
 * calls go in the order Reset, AddValue for each measurement, then CreateInformationElement;
 * nothing else clears the container. An empty container leads to an out-of-context element
 * instead. LatestWcdmaScannedTimeOffsetSlotPos remembers what was last sent, so an out-of-context
 * element follows only an in-context one.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The abstract class for composers that compose
    /// <see cref="WcdmaScannedTimeOffsetSlotPos"/> information elements.
    /// </summary>
    [ComposesInformationElement(
        InformationElementIdentity.Wcdma3gppScannedTimeOffsetSlotPos)]
    public abstract class
        WcdmaScannedTimeOffsetSlotPosComposer : Composer
    {
        #region Private Fields

        /// <summary>
        /// Working container.
        /// </summary>
        private Dictionary<int, short> workingContainer;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Resets the container.
        /// </summary>
        protected void Reset()
        {
            // Only Reset removes entries; without it, values from an earlier round are sent again
            // with the next element.
            workingContainer.Clear();
        }

        /// <summary>
        /// Adds the specified value to the container.
        /// </summary>
        protected void AddValue(int uarfcnIndex, int pilotIndex, short value)
        {
            var infoElemDesc = WcdmaScannedTimeOffsetDescriptor.Instance;
            var coords = new[] { uarfcnIndex, pilotIndex };
            // A coordinate the descriptor rejects is dropped silently, and nothing is stored for
            // it.
            if (!infoElemDesc.VerifyMultidimensionalCoordinate(coords))
            {
                return;
            }
            // The two indices fold into one int key. A repeated coordinate overwrites the earlier
            // value, so the last call wins.
            var key = infoElemDesc.CalculateKeyFromMultidimensionalCoordinate(coords);
            workingContainer[key] = value;
        }

        /// <summary>
        /// Creates the <see
        /// cref="WcdmaScannedTimeOffsetSlotPos"/> information element.
        /// </summary>
        protected void CreateInformationElement(UtcTime utcTime)
        {
            if (workingContainer.Count > 0)
            {
                // Built from the current container contents and remembered as the latest element
                // before it is sent.
                LatestWcdmaScannedTimeOffsetSlotPos =
                    new WcdmaScannedTimeOffsetSlotPos(utcTime,
                              ProviderInstanceIdentity,
                              workingContainer);

                Send(LatestWcdmaScannedTimeOffsetSlotPos);
            }
            else
            {
                // No values this round, so at most an out-of-context element goes out.
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Creates an out of context <see
        /// cref="WcdmaScannedTimeOffsetSlotPos"/> information element.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Before the first send the latest element is null, so nothing goes out. After one
            // out-of-context element the condition fails, so repeated empty rounds send it once,
            // not on every call.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(
                             LatestWcdmaScannedTimeOffsetSlotPos))
            {
                LatestWcdmaScannedTimeOffsetSlotPos =
                    new WcdmaScannedTimeOffsetSlotPos(utcTime,
                                          ProviderInstanceIdentity);
                Send(LatestWcdmaScannedTimeOffsetSlotPos);
            }
        }

        #endregion

        /// <summary>
        /// Gets the latest information element.
        /// </summary>
        protected WcdmaScannedTimeOffsetSlotPos
        LatestWcdmaScannedTimeOffsetSlotPos
        {
            get;
            // Only this class assigns the latest element; derived composers can only read it.
            private set;
        }

        protected WcdmaScannedTimeOffsetSlotPosComposer()
        {
            // The container is created once and reused across rounds.
            workingContainer = new Dictionary<int, short>();
        }
    }
}
