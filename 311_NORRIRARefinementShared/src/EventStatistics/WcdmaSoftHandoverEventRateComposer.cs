/*
 * Records the times of soft handover radio link events during a connection and emits a list of
 * event counts: the total so far, then the count within each of the last 1 to 30 whole seconds. An
 * iterator-driven handler first waits for an in-context event. It then listens for events, timing
 * messages and equipment disconnect until a disconnect ends the connection and the state is reset.
 * Event arrivals and timer messages only prepare the pending list and set a flag, and
 * OnFinalCompose2 writes the output. Timer messages are compared with a deadline placed at the
 * sub-second offsets of stored events, so the counts are refreshed as events age past whole-second
 * boundaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared.EventStatistics
{
    [ComposerDependency(InformationElementIdentity.SoftHandoverRadioLinkReplacement)]
    [ComposerDependency(InformationElementIdentity.SoftHandoverRadioLinkRemovalFailure)]
    [ComposerDependency(InformationElementIdentity.SoftHandoverRadioLinkRemoval)]
    [ComposerDependency(InformationElementIdentity.SoftHandoverRadioLinkReplacementFailure)]
    [ComposerDependency(MessageIdentity.TimingSecondMessage)]
    [ComposerDependency(true)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.SoftHandoverRadioLinkAddition)]
    [ComposerDependency(InformationElementIdentity.SoftHandoverRadioLinkAdditionFailure)]
    public sealed class WcdmaSoftHandoverEventRateComposer : NORRIRA.InformationElement.WcdmaSoftHandoverEventRateComposer
    {
        /// <summary>
        /// Identities counted as soft handover events: additions, removals and replacements of
        /// radio links, together with their failures.
        /// </summary>
        private static readonly HashSet<InformationElementIdentity> SoftHandoverInformationElementIdentities = new HashSet<InformationElementIdentity>
            {InformationElementIdentity.SoftHandoverRadioLinkAddition,
                InformationElementIdentity.SoftHandoverRadioLinkAdditionFailure,
                InformationElementIdentity.SoftHandoverRadioLinkRemoval,
                InformationElementIdentity.SoftHandoverRadioLinkRemovalFailure,
                InformationElementIdentity.SoftHandoverRadioLinkReplacement,
                InformationElementIdentity.SoftHandoverRadioLinkReplacementFailure};

        /// <summary>
        /// Times of accepted events in arrival order since the connection started;
        /// GetCountForPastSeconds scans it from the end and relies on that order being
        /// chronological.
        /// </summary>
        private readonly List<UtcTime> timeStamps;
        /// <summary>
        /// Pending output list; null means the next output is created out of context.
        /// </summary>
        private List<byte> valuesReadyToBeCreated;
        private UtcTime nextTimeout;
        private UtcTime firstTime;

        private bool connected;
        /// <summary>
        /// Set whenever a new value is pending, and cleared once OnFinalCompose2 has written it.
        /// </summary>
        private bool timeToCreate;

        protected override IComposerTask OnActivate()
        {
            return new IterativeComposerTask(Handler);
        }

        protected override void OnFinalCompose2(DataModel.IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);
            // Handlers only prepare values; the most recently prepared one is written here once,
            // and the flag is cleared.
            if (timeToCreate)
            {
                timeToCreate = false;
                if (valuesReadyToBeCreated == null)
                    base.CreateOutOfContext(producerInput.UtcTime);
                else
                    base.CreateIfChanged(producerInput.UtcTime, valuesReadyToBeCreated);
            }
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaSoftHandoverEventRateComposer();
        }

        private IEnumerator<IComposerTask> Handler()
        {
            while (true)
            {
                // Each connection starts from an empty history, and connected is set again so that
                // the second loop keeps running until a disconnect.
                timeStamps.Clear();
                connected = true;
                firstTime = null;
                while (true)
                {
                    yield return ComposerTaskBuilder.Receive<Domain.Refinement.InformationElement>(IsSoftHandoverEvent, OnNewEvent);
                    // OnNewEvent drops events that are null or out of context, so this loop only
                    // exits once an event has actually been stored.
                    if (timeStamps.Count > 0)
                        break;
                }

                while (true)
                {
                    yield return ComposerTaskBuilder.Multi(ComposerTaskBuilder.Receive<DataModel.IIdentifiable>(msg => msg.IsMessage(), CheckTimeouts),
                        ComposerTaskBuilder.Receive<Domain.Refinement.InformationElement>(IsSoftHandoverEvent, OnNewEvent),
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
                    // OnEquipmentDisconnect clears connected, which ends this loop and restarts
                    // the outer one with a cleared history.
                    if (!connected)
                        break;
                }
            }
        }

        private void CheckTimeouts(DataModel.IIdentifiable msg)
        {
            // Only non-data messages drive the timer.
            if (!DataRefinementHelperFunctions.IsDataMessage(msg))
            {
                if (msg.UtcTime.Time >= nextTimeout.Time)
                {
                    CreateNewList(msg.UtcTime);
                    CalculateNextTimeout(msg.UtcTime);
                }
            }
        }

        private void CalculateNextTimeout(UtcTime currentTime)
        {
            // Looks for the smallest stored millisecond offset that lies later in the current
            // second. Example: at 12:00:05.300 with stored offsets 100, 450 and 800, the smallest
            // offset above 300 is 450, so the deadline becomes 12:00:05.450.
            var listOfMillisecondsForTimestamps = (from time in timeStamps select time.Time.Millisecond).
                Where(ms => ms > currentTime.Time.Millisecond).
                OrderBy(ms => ms);

            var minimalNextMillisecondTimestamp = listOfMillisecondsForTimestamps.FirstOrDefault();

            // Zero stands for no later offset. The deadline then moves into the next second at the
            // smallest stored offset: at 12:00:05.900 with offsets 100 and 450 it becomes
            // 12:00:06.100. With no timestamps the deadline is the current time.
            if (minimalNextMillisecondTimestamp != 0)
            {
                var firstTimeout = currentTime.Time;
                nextTimeout = new UtcTime((firstTimeout.AddMilliseconds(minimalNextMillisecondTimestamp - firstTimeout.Millisecond)).ToUniversalTime(), currentTime.TimeZoneInfo);
            }
            else
            {
                var longestTimeStamp = (from time in timeStamps orderby time.Time.Millisecond select time).FirstOrDefault();
                if (longestTimeStamp != null)
                {
                    var newTimeout = currentTime.Time.Subtract(TimeSpan.FromMilliseconds(currentTime.Time.Millisecond)).AddSeconds(1);
                    var msecTimeout = newTimeout.AddMilliseconds(longestTimeStamp.Time.Millisecond);
                    nextTimeout = new UtcTime((msecTimeout).ToUniversalTime(), currentTime.TimeZoneInfo);
                }
                else
                {
                    nextTimeout = currentTime;
                }
            }
        }

        private void CreateNewList(UtcTime time)
        {
            // The window grows with the time since the first event, is capped at 30 seconds and is
            // truncated to whole seconds.
            var difference = time - firstTime;

            var currentNumberOfSeconds = 30.0;
            if (difference.TotalSeconds <= 30)
                currentNumberOfSeconds = difference.TotalSeconds;

            var numberOfSeconds = (int) currentNumberOfSeconds;

            // Element 0 is the total event count clamped to 255, and element i is the number of
            // events within the last i seconds. Example: first event at 10.0 s, events at 10.0,
            // 11.5 and 12.2, time 12.5 gives 2 seconds and the list 3, 1, 2.
            var newListOfValues = new List<byte> { (byte)Math.Min(timeStamps.Count, byte.MaxValue) };
            for (var i = 1; i <= numberOfSeconds; i++)
            {
                newListOfValues.Add(GetCountForPastSeconds(time, i));
            }

            valuesReadyToBeCreated = newListOfValues;
            timeToCreate = true;
        }

        private byte GetCountForPastSeconds(UtcTime currentTime, int numberOfSecondsAgo)
        {
            var timeThreshold = currentTime.Time - TimeSpan.FromSeconds(numberOfSecondsAgo);
            var count = 0L;

            // Walks back from the newest time and stops at the first one at or before the
            // threshold, so only times strictly newer than the threshold are counted.
            for (var i = timeStamps.Count - 1; i >= 0; i--)
            {
                var utcTime = timeStamps[i];
                if (utcTime.Time <= timeThreshold)
                    break;
                count++;
            }

            return (byte)count;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A null list makes OnFinalCompose2 create an out-of-context value.
            valuesReadyToBeCreated = null;
            timeToCreate = true;
            connected = false;
        }

        private static bool IsSoftHandoverEvent(DataModel.IIdentifiable iid)
        {
            return iid.IsInformationElement() && SoftHandoverInformationElementIdentities.Contains((InformationElementIdentity)iid.IdentityValue);
        }

        private void OnNewEvent(Domain.Refinement.InformationElement ie)
        {
            // Null or out-of-context elements are not recorded.
            if ( !Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) )
                return;
            timeStamps.Add(ie.UtcTime);
            // The first event fixes the window start, schedules the first check one second later
            // and prepares the list 1, 1: one event in total and one within the last second.
            if (timeStamps.Count == 1)
            {
                firstTime = ie.UtcTime;
                nextTimeout = new UtcTime(ie.UtcTime.Time.AddSeconds(1).ToUniversalTime(), ie.UtcTime.TimeZoneInfo );
                valuesReadyToBeCreated = new List<byte>{1,1};
                timeToCreate = true;
            }
            else
                CreateNewList(ie.UtcTime);
        }

        public WcdmaSoftHandoverEventRateComposer()
        {
            timeStamps = new List<UtcTime>();
        }
    }
}
