/*
 * Keeps KPI trigger markers grouped by session identity and then by service type, and raises a
 * callback when an incoming frame matches one of them. RegisterEventMarker adds markers to the
 * nested dictionary. CheckEventMarker runs once per frame: it first fires the armed markers whose
 * predicate matches, then arms the markers whose prerequisite matches. RemoveEventMarker drops a
 * whole session. Arming happens after firing, so a frame that meets a prerequisite cannot also
 * fire that marker; the next matching frame can.
 */
namespace NORRIRA.Equipment.Data.IPSniffing
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;

    public class IpSnifferEventChecker
    {
        /// <summary>
        /// Maps session identity to service type to markers, kept in the order they were
        /// registered.
        /// </summary>
        private readonly Dictionary<int, Dictionary<ServiceType, List<IpSnifferEventMarker>>> dicEventMarker;

#pragma warning disable CA1003 // Use generic event handler instances
        /// <summary>
        /// Receives the marker, the frame and the service type taken from the frame header. While
        /// it is null, no marker fires and no marker is removed, but prerequisites are still armed.
        /// </summary>
        public Action<DataServicesKpiMarker, Frame, ServiceType> OnKpiTriggerMarker { get; set; }
#pragma warning restore CA1003 // Use generic event handler instances

        /// <summary>
        /// Initializes a new instance of the <see cref="IpSnifferEventChecker" /> class.
        /// </summary>
        public IpSnifferEventChecker()
        {
            this.dicEventMarker = new Dictionary<int, Dictionary<ServiceType, List<IpSnifferEventMarker>>>();
        }

        /// <summary>
        /// Registers the event marker.
        /// </summary>
        /// <param name="sessionIdentity">The session identity.</param>
        /// <param name="serviceType">Type of the service.</param>
        /// <param name="predicateFunction">The method expression.</param>
        /// <param name="kpiMarker">The KPI marker.</param>
        /// <param name="prerequisiteFunction">The prerequisite function.</param>
        /// <param name="repeatable">if set to <c>true</c>, the action will be bypassed each time the method expression evaluates to true</param>
        [CLSCompliant(false)]
        public void RegisterEventMarker(
            int sessionIdentity,
            ServiceType serviceType,
            Func<Frame, bool> predicateFunction,
            DataServicesKpiMarker kpiMarker,
            Func<Frame, bool> prerequisiteFunction = null,
            bool repeatable = false)
        {
            // The inner dictionary and list are created on first use. There is no duplicate check,
            // so registering the same predicate twice adds two markers, and both fire on a
            // matching frame.
            if (!dicEventMarker.ContainsKey(sessionIdentity))
            {
                Dictionary<ServiceType, List<IpSnifferEventMarker>> newServiceTypeDictionary = new Dictionary<ServiceType, List<IpSnifferEventMarker>>();
                List<IpSnifferEventMarker> newMarkerList = new List<IpSnifferEventMarker>();
                newMarkerList.Add(new IpSnifferEventMarker(predicateFunction, kpiMarker, prerequisiteFunction, repeatable));
                newServiceTypeDictionary.Add(serviceType, newMarkerList);

                dicEventMarker.Add(sessionIdentity, newServiceTypeDictionary);
            }
            else
            {
                Dictionary<ServiceType, List<IpSnifferEventMarker>> serviceTypeDictionaryByIdentity = this.dicEventMarker[sessionIdentity];

                if (!serviceTypeDictionaryByIdentity.ContainsKey(serviceType))
                {
                    List<IpSnifferEventMarker> newMarkerList = new List<IpSnifferEventMarker>();
                    newMarkerList.Add(new IpSnifferEventMarker(predicateFunction, kpiMarker, prerequisiteFunction, repeatable));
                    serviceTypeDictionaryByIdentity.Add(serviceType, newMarkerList);
                }
                else
                {
                    List<IpSnifferEventMarker> markerList = serviceTypeDictionaryByIdentity[serviceType];
                    markerList.Add(new IpSnifferEventMarker(predicateFunction, kpiMarker, prerequisiteFunction, repeatable));
                }
            }
        }

        /// <summary>
        /// Checks the event marker.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="header">The header.</param>
        public void CheckEventMarker(Frame frame, IPSnifferFrameHeader header)
        {
            // Frames whose session identity or header service type has no registration are
            // ignored, and nothing changes. The service type is read from the header, not from the
            // frame.
            if (this.dicEventMarker.ContainsKey(frame.SessionIdentity))
            {
                Dictionary<ServiceType, List<IpSnifferEventMarker>> serviceTypeDictionaryByIdentity = this.dicEventMarker[frame.SessionIdentity];

                if (serviceTypeDictionaryByIdentity.ContainsKey(header.ServiceType))
                {
                    List<IpSnifferEventMarker> workingMarkerList = serviceTypeDictionaryByIdentity[header.ServiceType];
                    // The matching markers are copied with ToList, so the loop below can remove
                    // entries from workingMarkerList without breaking the enumeration.
                    List<IpSnifferEventMarker> notTriggeredMarkerList = workingMarkerList.Where(x => x.IsPrerequisiteTriggered && x.PredicateFunction(frame)).ToList();

                    // The null test runs lazily for each element. If the callback clears
                    // OnKpiTriggerMarker, the markers that have not fired yet are skipped and stay
                    // registered.
                    foreach (IpSnifferEventMarker markers in notTriggeredMarkerList.Where(x => this.OnKpiTriggerMarker != null))
                    {
                        this.OnKpiTriggerMarker.Invoke(markers.KpiMarker, frame, header.ServiceType);

                        if (!markers.Repeatable)
                        {
                            // List.Remove drops the first reference-equal instance, which is this
                            // marker, because the marker class does not override Equals.
                            // Repeatable markers stay and fire again on every later matching
                            // frame.
                            workingMarkerList.Remove(markers);
                        }
                    }

                    // The && skips PrerequisiteFunction for armed markers, so a marker without a
                    // prerequisite is never called here. For example, take a marker with
                    // prerequisite P and predicate Q: a frame matching both only arms it, and a
                    // later frame matching Q fires it.
                    List<IpSnifferEventMarker> prerequisiteMarkerList = workingMarkerList.Where(x => x.IsPrerequisiteTriggered == false && x.PrerequisiteFunction(frame)).ToList();

                    foreach (IpSnifferEventMarker markers in prerequisiteMarkerList)
                    {
                        // Nothing in the checker disarms a marker again, so once armed it stays
                        // armed until it is removed.
                        markers.IsPrerequisiteTriggered = true;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the event marker.
        /// </summary>
        /// <param name="sessionIdentity">The session identity.</param>
        public void RemoveEventMarker(int sessionIdentity)
        {
            // The inner lists are emptied in place, so any code that still holds a reference to
            // them sees them empty.
            if (this.dicEventMarker.ContainsKey(sessionIdentity))
            {
                Dictionary<ServiceType, List<IpSnifferEventMarker>> serviceTypeMarkersDictionary = this.dicEventMarker[sessionIdentity];

                // Clear all markers from each service type
                foreach (List<IpSnifferEventMarker> markerList in serviceTypeMarkersDictionary.Values)
                {
                    markerList.Clear();
                }

                // Clear the dictionary of service types and markers
                serviceTypeMarkersDictionary.Clear();
            }

            // Dictionary.Remove on an unknown identity returns false without throwing, so the call
            // is harmless for a session that was never registered.
            this.dicEventMarker.Remove(sessionIdentity);
        }
    }
}
