/*
 * Keeps a dictionary of the latest valid downlink trip time for each server id and republishes it
 * as a new information element after every update. Derived composers call UpdateDownlinkTripTime,
 * which edits the dictionary. Then either Create sends an element built from the whole dictionary,
 * or CreateOutOfContext sends an out-of-context element and empties the dictionary. Key 0 is
 * reserved as a mirror of the most recent valid value, so real server ids start at 1.
 * LatestAvailableBandwidthMeasurementsDownlinkTripTime holds the element last sent, and
 * CreateOutOfContext checks it.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    using Trace = NORRIRA.Core.Trace;

    [ComposesInformationElement(InformationElementIdentity.AvailableBandwidthMeasurementsDownlinkTripTime)]
    public abstract class AvailableBandwidthMeasurementsDownlinkTripTimeComposer : Composer
    {
        private IDictionary<int, Duration> workingDictionary;

        protected AvailableBandwidthMeasurementsDownlinkTripTimeComposer()
        {
            if (workingDictionary == null)
            {
                workingDictionary = new Dictionary<int, Duration>();
            }
        }
        
        /// <summary>
        /// Updates the downlink trip time.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>
        /// <param name="serverId">
        /// The server id.
        /// </param>
        /// <param name="downlinkTripTime">
        /// The downlink trip time.
        /// </param>
        protected void UpdateDownlinkTripTime(UtcTime utcTime, byte serverId, Duration downlinkTripTime)
        {
            // Server id 0 would collide with the reserved key 0, so such updates are traced and
            // dropped without publishing anything.
            if (serverId == 0)
            {
                Trace.Tracer.Write(Trace.TraceCategory.Verbose, Trace.TraceEventType.Warning, GroundControlStrings.InvalidServerId, serverId);
                return;
            }

            // Example: valid updates for servers 2 then 5 give {2, 5, 0 = server 5's value}. An
            // invalid update for server 5 then removes both 5 and 0, leaving {2}, so key 0 stays
            // absent until the next valid update.
            if (downlinkTripTime.IsValid)
            {
                workingDictionary[serverId] = downlinkTripTime;
                workingDictionary[0] = downlinkTripTime;
            }
            else
            {
                workingDictionary.Remove(serverId);
                workingDictionary.Remove(0);
            }

            // The dictionary can only be empty here after an invalid update removed its last
            // entries.
            if (workingDictionary.Count > 0)
            {
                Create(utcTime, workingDictionary);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// The create.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        protected void Create(UtcTime utcTime, IDictionary<int, Duration> value)
        {
            LatestAvailableBandwidthMeasurementsDownlinkTripTime = new AvailableBandwidthMeasurementsDownlinkTripTime(utcTime, ProviderInstanceIdentity, value);
            Send(LatestAvailableBandwidthMeasurementsDownlinkTripTime);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sending only while the latest element is set and in context means repeated empty
            // updates publish one out-of-context element, not one per call.
            if (InformationElement.IsNotNullAndInContext(LatestAvailableBandwidthMeasurementsDownlinkTripTime))
            {
                LatestAvailableBandwidthMeasurementsDownlinkTripTime = new AvailableBandwidthMeasurementsDownlinkTripTime(utcTime, ProviderInstanceIdentity);
                Send(LatestAvailableBandwidthMeasurementsDownlinkTripTime);
            }

            // Cleared even when nothing was sent, so the next valid update starts from no servers.
            workingDictionary.Clear();
        }

#region Protected Properties
        protected AvailableBandwidthMeasurementsDownlinkTripTime LatestAvailableBandwidthMeasurementsDownlinkTripTime { get; private set; }
#endregion
    }
}
