/*
 * Detects downlink speech interruptions around handovers. Each handover or handover failure event
 * is held as pending. Speech interruption elements are kept as a timeline of periods, each lasting
 * until the next element arrives. When a later element arrives far enough after a pending event,
 * the periods inside the configured window before the event are examined to total the no-speech
 * time around it. A HandoverSpeechInterruptionInformation tagged with the event's kind is then
 * created at the arriving element's time. Pending events are decided oldest first, every handler
 * reads the configuration loaded in OnActivate, and Reset empties both lists.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.Refinement.QualityMeasurement {

    // Every event identity declared here also has a receive branch in EventComposerTask or
    // EventFailureComposerTask and an entry in TypeLookUp, so adding an event kind means changing
    // all three places.
    [ComposerDependency(InformationElementIdentity.EutranIntraFrequencyHandover)]
    [ComposerDependency(InformationElementIdentity.EutranIntraFrequencyHandoverFailure)]
    [ComposerDependency(InformationElementIdentity.EutranInterFrequencyHandover)]
    [ComposerDependency(InformationElementIdentity.EutranInterFrequencyHandoverFailure)]
    [ComposerDependency(InformationElementIdentity.UtranIntraFrequencyHardHandover)]
    [ComposerDependency(InformationElementIdentity.UtranIntraFrequencyHardHandoverFailure)]
    [ComposerDependency(InformationElementIdentity.UtranInterFrequencyHandover)]
    [ComposerDependency(InformationElementIdentity.UtranInterFrequencyHandoverFailure)]
    [ComposerDependency(InformationElementIdentity.SpeechInterruptionDownlink)]
    [ComposerDependency(true)]
    [ComposerDependency(InformationElementIdentity.Handover)]
    [ComposerDependency(InformationElementIdentity.HandoverFailure)]
    [ComposerDependency(InformationElementIdentity.HandoverFromEutran)]
    [ComposerDependency(InformationElementIdentity.HandoverFromEutranFailure)]
    [ComposerDependency(InformationElementIdentity.HandoverFromGan)]
    [ComposerDependency(InformationElementIdentity.HandoverFromGanFailure)]
    [ComposerDependency(InformationElementIdentity.HandoverFromUtran)]
    [ComposerDependency(InformationElementIdentity.HandoverFromUtranFailure)]
    [ComposerDependency(InformationElementIdentity.HandoverIntracell)]
    [ComposerDependency(InformationElementIdentity.HandoverIntracellFailure)]
    [ComposerDependency(InformationElementIdentity.HandoverToEutran)]
    [ComposerDependency(InformationElementIdentity.HandoverToEutranFailure)]
    [ComposerDependency(InformationElementIdentity.HandoverToGan)]
    [ComposerDependency(InformationElementIdentity.HandoverToGanFailure)]
    [ComposerDependency(InformationElementIdentity.HandoverToUtran)]
    [ComposerDependency(InformationElementIdentity.HandoverToUtranFailure)]
    [ComposerDependency(InformationElementIdentity.VccHandoverFromEutran)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementToUtility)]
    public class HandoverSpeechInterruptionDownlinkComposer : Shared.HandoverSpeechInterruptionDownlinkComposer {
        // Maps an event's exact runtime type to the kind written into the output; it is filled
        // once by the static constructor and shared by all instances.
        private static readonly Dictionary<Type, HandoverSpeechInterruptionType> TypeLookUp;

        // Handover events not yet decided, in arrival order; both the scan in OnIIdentifiable and
        // CleanupSpeechInterruptionList treat the first entry as the oldest.
        private readonly List<IIdentifiable> eventlist;
        // Speech interruption elements in arrival order, each paired with the time until the next
        // element; the newest entry keeps a zero Duration because its successor has not arrived.
        private readonly List<IeTimePair> speechInterruptionList;

        // Thresholds in milliseconds read by every handler; the field is null until OnActivate
        // runs.
        private QualityMeasurementRefinementConfigurationSection config;

        public HandoverSpeechInterruptionDownlinkComposer() {
            eventlist = new List<IIdentifiable>();
            speechInterruptionList = new List<IeTimePair>();
        }

        // The configuration is loaded before the handlers can run because they all read it. The
        // catch-all IIdentifiable branch is enabled only while events are pending, so any other
        // element then acts as a clock tick that lets waiting events be evaluated.
        protected override IComposerTask OnActivate() {
            config = QualityMeasurementRefinementConfigurationSection.CreateConfigurationSection();
            return ComposerTaskBuilder.Choice(SharedComposerTask, EventComposerTask, EventFailureComposerTask,
          ComposerTaskBuilder.Receive<SpeechInterruptionDownlink>(ie => ie.IsInformationElement(InformationElementIdentity.SpeechInterruptionDownlink),
                OnSpeechInterruptionDownlink),
          ComposerTaskBuilder.Receive<IIdentifiable>(_ => eventlist.Count > 0,
                OnIIdentifiable)
        );
        }

        // Clears the pending events and the timeline together with the base state; the loaded
        // configuration is kept.
        protected override void Reset() {
            base.Reset();
            eventlist.Clear();
            speechInterruptionList.Clear();
        }

        // Returns a fresh instance with its own empty lists.
        protected override Domain.Refinement.IComposer OnCreateDefault() {
            return new HandoverSpeechInterruptionDownlinkComposer();
        }

        // One timeline entry: the element and how long its state lasted, which is the time from
        // this element to the next one. Example: elements at 1.0 s and 1.4 s give the first a
        // Duration of 400 ms.
        private class IeTimePair {
            private SpeechInterruptionDownlink speechInterruptionIe = null;
            private TimeSpan speechInterruptionDuration = new TimeSpan();

            public SpeechInterruptionDownlink SpeechInterruption {
                get { return speechInterruptionIe; }
                set { speechInterruptionIe = value; }
            }
            public TimeSpan Duration {
                get { return speechInterruptionDuration; }
                set { speechInterruptionDuration = value; }
            }
        }

        // One receive branch per successful handover kind, each routed to OnEvent so the event
        // becomes pending.
        private IComposerTask EventComposerTask {
            get {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EutranIntraFrequencyHandover>(ie => ie.IsInformationElement(InformationElementIdentity.EutranIntraFrequencyHandover), OnEvent),
                    ComposerTaskBuilder.Receive<EutranInterFrequencyHandover>(ie => ie.IsInformationElement(InformationElementIdentity.EutranInterFrequencyHandover), OnEvent),
                    ComposerTaskBuilder.Receive<Handover>(ie => ie.IsInformationElement(InformationElementIdentity.Handover), OnEvent),
                    ComposerTaskBuilder.Receive<HandoverFromEutran>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverFromEutran), OnEvent),
                    ComposerTaskBuilder.Receive<HandoverFromGan>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverFromGan), OnEvent),
                    ComposerTaskBuilder.Receive<HandoverFromUtran>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverFromUtran), OnEvent),
                    ComposerTaskBuilder.Receive<HandoverIntracell>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverIntracell), OnEvent),
                    ComposerTaskBuilder.Receive<HandoverToEutran>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverToEutran), OnEvent),
                    ComposerTaskBuilder.Receive<HandoverToGan>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverToGan), OnEvent),
                    ComposerTaskBuilder.Receive<HandoverToUtran>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverToUtran), OnEvent),
                    ComposerTaskBuilder.Receive<UtranIntraFrequencyHardHandover>(ie => ie.IsInformationElement(InformationElementIdentity.UtranIntraFrequencyHardHandover), OnEvent),
                    ComposerTaskBuilder.Receive<UtranInterFrequencyHandover>(ie => ie.IsInformationElement(InformationElementIdentity.UtranInterFrequencyHandover), OnEvent),
                    ComposerTaskBuilder.Receive<VccHandoverFromEutran>(ie => ie.IsInformationElement(InformationElementIdentity.VccHandoverFromEutran), OnEvent)
                );
            }
        }

        // Failure kinds are routed to the same OnEvent and measured exactly like successful
        // handovers.
        private IComposerTask EventFailureComposerTask {
            get {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EutranIntraFrequencyHandoverFailure>(ie => ie.IsInformationElement(InformationElementIdentity.EutranIntraFrequencyHandoverFailure), OnEvent),
                    ComposerTaskBuilder.Receive<EutranInterFrequencyHandoverFailure>(ie => ie.IsInformationElement(InformationElementIdentity.EutranInterFrequencyHandoverFailure), OnEvent),
                    ComposerTaskBuilder.Receive<HandoverFailure>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverFailure), OnEvent),
                    ComposerTaskBuilder.Receive<HandoverFromEutranFailure>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverFromEutranFailure), OnEvent),
                    ComposerTaskBuilder.Receive<HandoverFromGanFailure>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverFromGanFailure), OnEvent),
                    ComposerTaskBuilder.Receive<HandoverFromUtranFailure>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverFromUtranFailure), OnEvent),
                    ComposerTaskBuilder.Receive<HandoverIntracellFailure>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverIntracellFailure), OnEvent),
                    ComposerTaskBuilder.Receive<HandoverToEutranFailure>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverToEutranFailure), OnEvent),
                    ComposerTaskBuilder.Receive<HandoverToGanFailure>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverToGanFailure), OnEvent),
                    ComposerTaskBuilder.Receive<UtranIntraFrequencyHardHandoverFailure>(ie => ie.IsInformationElement(InformationElementIdentity.UtranIntraFrequencyHardHandoverFailure), OnEvent),
                    ComposerTaskBuilder.Receive<UtranInterFrequencyHandoverFailure>(ie => ie.IsInformationElement(InformationElementIdentity.UtranInterFrequencyHandoverFailure), OnEvent),
                    ComposerTaskBuilder.Receive<HandoverToUtranFailure>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverToUtranFailure), OnEvent)
                );
            }
        }

        // Older pending events are evaluated against the new event's time before it is queued, so
        // the new event is not checked against its own timestamp and the list stays in arrival
        // order.
        private void OnEvent(IIdentifiable evt) {
            OnIIdentifiable(evt);
            eventlist.Add(evt);
        }

        // Uses the arriving element's time as now. An event goes to
        // GeneratePossibleSpeechInterruption only once at least the configured time after the
        // event has passed. For example, with 3000 ms an event at 10.0 s still waits at an element
        // at 12.5 s and is checked at 13.2 s. The scan stops at the first event that is too recent
        // or still undecided, so later events stay queued behind it.
        private void OnIIdentifiable(IIdentifiable ie) {
            // Check if handover actually generated speech interruption
            if (eventlist.Count > 0) {
                // Removal is deferred because a List cannot be changed while foreach enumerates
                // it.
                List<IIdentifiable> toRemove = new List<IIdentifiable>();
                foreach (IIdentifiable i in eventlist) {
                    TimeSpan diff = ie.UtcTime - i.UtcTime;
                    if (diff.TotalMilliseconds >= config.HandoverSpeechInterruptionDownlinkMaxTimeAfterEvent) {
                        // Calculate speech interruption
                        if (GeneratePossibleSpeechInterruption(i, ie.UtcTime)) {
                            toRemove.Add(i);
                        } else {
                            break;
                        }
                    } else {
                        break;
                    }
                }
                foreach (IIdentifiable i in toRemove) {
                    eventlist.Remove(i);
                }
            }
        }

        // Order matters here. First, pending events are judged against the timeline as it stands,
        // whose last entry is still open. Then old entries are pruned. Last, the previous entry is
        // closed and the new one is appended as the open entry.
        private void OnSpeechInterruptionDownlink(SpeechInterruptionDownlink ie) {
            OnIIdentifiable(ie);

            CleanupSpeechInterruptionList(ie.UtcTime);

            // Calculate the duration of the speech interruption (if there's already a previous ie)
            if (speechInterruptionList.Count > 0) {
                IeTimePair previousElem = speechInterruptionList[speechInterruptionList.Count - 1];
                // Closes the previous period: a previous element at 5.2 s and this one at 5.9 s
                // give it 700 ms.
                previousElem.Duration = ie.UtcTime - previousElem.SpeechInterruption.UtcTime;
            }

            // Add to list
            speechInterruptionList.Add(new IeTimePair() { SpeechInterruption = ie, Duration = TimeSpan.Zero });
        }
        // Returns true when the event is finished, either recorded or with nothing to record, and
        // false when it must wait for more data. eventTime is the arriving element's time; it is
        // used both to age the open entry and as the time of the record. Each short gap is checked
        // against its maximum on its own, not as a sum. Invalid and speech gaps cannot mix: a gap
        // of the other kind, or a longer one, ends the interruption.
        private bool GeneratePossibleSpeechInterruption(IIdentifiable evt, UtcTime eventTime) {
            // The high confidence duration accumulates the no speech periods around the event;
            // short invalid or speech periods between two no speech periods are merged into it.
            TimeSpan HighConfidenceDuration = TimeSpan.Zero;
            // Short speech periods seen since the last no-speech period; this grows only while
            // MedConfidenceNoVoiceDuration is zero.
            TimeSpan MedConfidencePrevNoVoiceDuration = TimeSpan.Zero;
            // Short invalid (not InContext) periods seen since the last no-speech period; this
            // grows only while MedConfidencePrevNoVoiceDuration is zero.
            TimeSpan MedConfidenceNoVoiceDuration = TimeSpan.Zero;

            // Entries are visited oldest first; the window is measured back from the event's own
            // time, while open periods are aged against eventTime.
            foreach (IeTimePair t in speechInterruptionList) {
                // Discard all entries that are too old
                if (t.SpeechInterruption.UtcTime < evt.UtcTime.AddMilliseconds(-config.HandoverSpeechInterruptionDownlinkMaxTimeBeforeEvent)) {
                    // Entries are skipped by their start time, so a period that began before the
                    // window but runs into it is not counted.
                    continue;
                }

                // A zero Duration marks the open newest entry, or an entry whose successor has the
                // same timestamp; every path in this branch returns a decision.
                if (t.Duration == TimeSpan.Zero) {
                    if (t.SpeechInterruption.InContext && t.SpeechInterruption.Value == Business.SpeechInterruptionType.NoSpeech) {
                        // Do not record if the no voice detected started right at the event
                        return false;
                    }
                    // Returning true drops the event without a record because no closed no-speech
                    // period lay in the window.
                    if (HighConfidenceDuration == TimeSpan.Zero) {
                        // No speech interruption detected
                        return true;
                    }

                    // Calculate how much time has passed since the current speech interruption element started
                    TimeSpan timePassedSinceSpeechStart = eventTime - t.SpeechInterruption.UtcTime;

                    // The open period must have lasted long enough before the interruption is
                    // closed. For example, with an invalid maximum of 200 ms, an invalid period
                    // that started 150 ms before eventTime keeps the event pending, while at 250
                    // ms it no longer blocks. An InContext value other than Speech or NoSpeech
                    // falls through to the record.
                    if (!t.SpeechInterruption.InContext && timePassedSinceSpeechStart.TotalMilliseconds < config.HandoverSpeechInterruptionDownlinkMaxInvalidDuration) {
                        // Do not record while the current invalid period is shorter than the configured maximum invalid duration
                        return false;
                    } else if (t.SpeechInterruption.InContext && t.SpeechInterruption.Value == Business.SpeechInterruptionType.Speech && timePassedSinceSpeechStart.TotalMilliseconds < config.HandoverSpeechInterruptionDownlinkMaxVoiceDuration) {
                        // Do not record while the current speech period is shorter than the configured maximum voice duration
                        return false;
                    }

                    // Record speech interruption
                    Create(eventTime, new HandoverSpeechInterruptionInformation(GetHandoverSpeechInterruptionType(evt),
                                new Business.Duration(HighConfidenceDuration)));
                    // The trailing open period and any held-aside gaps are not part of the
                    // recorded duration.
                    return true;
                } else {
                    // Before the first closed no-speech period in the window, speech and invalid
                    // periods are ignored.
                    if (HighConfidenceDuration == TimeSpan.Zero) {
                        if (t.SpeechInterruption.InContext && t.SpeechInterruption.Value == Business.SpeechInterruptionType.NoSpeech) {
                            // First no speech period starts the duration
                            HighConfidenceDuration = t.Duration;
                        }
                    } else {
                        // Another no speech period: merge the gathered gaps into the duration
                        if (t.SpeechInterruption.InContext && t.SpeechInterruption.Value == Business.SpeechInterruptionType.NoSpeech) {
                            // Example: no-speech 300 ms, invalid 100 ms, then no-speech 200 ms
                            // gives 300 + 100 + 200 = 600 ms, provided 100 ms is within the
                            // invalid maximum.
                            HighConfidenceDuration += MedConfidenceNoVoiceDuration + MedConfidencePrevNoVoiceDuration + t.Duration;
                            // Both holders restart so the next gap may be of either kind.
                            MedConfidenceNoVoiceDuration = TimeSpan.Zero;
                            MedConfidencePrevNoVoiceDuration = TimeSpan.Zero;
                        } else if (!t.SpeechInterruption.InContext && t.Duration.TotalMilliseconds <= config.HandoverSpeechInterruptionDownlinkMaxInvalidDuration
                                    && MedConfidencePrevNoVoiceDuration == TimeSpan.Zero) {
                            // Accumulate duration if invalid (max duration)
                            MedConfidenceNoVoiceDuration += t.Duration;
                        } else if (t.SpeechInterruption.InContext && t.SpeechInterruption.Value == Business.SpeechInterruptionType.Speech
                                    && t.Duration.TotalMilliseconds <= config.HandoverSpeechInterruptionDownlinkMaxVoiceDuration
                                    && MedConfidenceNoVoiceDuration == TimeSpan.Zero) {
                            // Accumulate duration if valid (max duration)
                            MedConfidencePrevNoVoiceDuration += t.Duration;
                        } else {
                            // Valid speech interruption duration detected
                            Create(eventTime, new HandoverSpeechInterruptionInformation(GetHandoverSpeechInterruptionType(evt),
                                        new Business.Duration(HighConfidenceDuration)));
                            // After a record the walk stops and the method returns true below, so
                            // later periods cannot extend the recorded duration.
                            break;
                        }
                    }
                }
            }
            // Also reached when no entry lies in the window or the list is empty; the event is
            // then dropped without a record.
            return true;
        }

        /// <summary>
        /// Removes speech interruption elements from list <see cref="speechInterruptionList"/> that are no longer needed.
        /// These are, speech interruption elements older than the configured maximum time before event,
        /// counted from the earliest pending event or the latest element, whichever is earlier.
        /// </summary>
        /// <param name="currentTime">Latest time data has been recorded</param>
        private void CleanupSpeechInterruptionList(UtcTime currentTime) {
            // Discard all entries that are too old
            UtcTime lastValidTime = currentTime;
            // eventlist[0] is the oldest pending event, whose window reaches furthest back. For
            // example, with 2000 ms before the event, now at 5.0 s and the oldest pending event at
            // 4.0 s, entries starting before 2.0 s are removed.
            if (eventlist.Count > 0) {
                lastValidTime = (currentTime < eventlist[0].UtcTime ? currentTime : eventlist[0].UtcTime);
            }
            // Because the list is chronological this removes only its oldest entries, so the
            // stored durations of the remaining entries stay correct.
            speechInterruptionList.RemoveAll(item => item.SpeechInterruption.UtcTime < lastValidTime.AddMilliseconds(-config.HandoverSpeechInterruptionDownlinkMaxTimeBeforeEvent));
        }

        // The lookup uses the exact runtime type, so a type derived from a mapped event type is
        // reported as unknown rather than as its base kind.
        private static HandoverSpeechInterruptionType GetHandoverSpeechInterruptionType(IIdentifiable evt) {
            Type type = evt.GetType();
            if (!TypeLookUp.ContainsKey(type)) {
                return HandoverSpeechInterruptionType.unknown;
            }
            return TypeLookUp[type];
        }

        // Each event type maps to the member of the same name. A duplicate key here would make
        // Dictionary.Add throw, and the type would then fail to initialize.
        static HandoverSpeechInterruptionDownlinkComposer() {
            TypeLookUp = new Dictionary<Type, HandoverSpeechInterruptionType>();

            TypeLookUp.Add(typeof(EutranIntraFrequencyHandover), HandoverSpeechInterruptionType.EutranIntraFrequencyHandover);
            TypeLookUp.Add(typeof(EutranIntraFrequencyHandoverFailure), HandoverSpeechInterruptionType.EutranIntraFrequencyHandoverFailure);
            TypeLookUp.Add(typeof(EutranInterFrequencyHandover), HandoverSpeechInterruptionType.EutranInterFrequencyHandover);
            TypeLookUp.Add(typeof(EutranInterFrequencyHandoverFailure), HandoverSpeechInterruptionType.EutranInterFrequencyHandoverFailure);
            TypeLookUp.Add(typeof(Handover), HandoverSpeechInterruptionType.Handover);
            TypeLookUp.Add(typeof(HandoverFailure), HandoverSpeechInterruptionType.HandoverFailure);
            TypeLookUp.Add(typeof(HandoverFromEutran), HandoverSpeechInterruptionType.HandoverFromEutran);
            TypeLookUp.Add(typeof(HandoverFromEutranFailure), HandoverSpeechInterruptionType.HandoverFromEutranFailure);
            TypeLookUp.Add(typeof(HandoverFromGan), HandoverSpeechInterruptionType.HandoverFromGan);
            TypeLookUp.Add(typeof(HandoverFromGanFailure), HandoverSpeechInterruptionType.HandoverFromGanFailure);
            TypeLookUp.Add(typeof(HandoverFromUtran), HandoverSpeechInterruptionType.HandoverFromUtran);
            TypeLookUp.Add(typeof(HandoverFromUtranFailure), HandoverSpeechInterruptionType.HandoverFromUtranFailure);
            TypeLookUp.Add(typeof(HandoverIntracell), HandoverSpeechInterruptionType.HandoverIntracell);
            TypeLookUp.Add(typeof(HandoverIntracellFailure), HandoverSpeechInterruptionType.HandoverIntracellFailure);
            TypeLookUp.Add(typeof(HandoverToEutran), HandoverSpeechInterruptionType.HandoverToEutran);
            TypeLookUp.Add(typeof(HandoverToEutranFailure), HandoverSpeechInterruptionType.HandoverToEutranFailure);
            TypeLookUp.Add(typeof(HandoverToGan), HandoverSpeechInterruptionType.HandoverToGan);
            TypeLookUp.Add(typeof(HandoverToGanFailure), HandoverSpeechInterruptionType.HandoverToGanFailure);
            TypeLookUp.Add(typeof(HandoverToUtran), HandoverSpeechInterruptionType.HandoverToUtran);
            TypeLookUp.Add(typeof(HandoverToUtranFailure), HandoverSpeechInterruptionType.HandoverToUtranFailure);
            TypeLookUp.Add(typeof(UtranIntraFrequencyHardHandover), HandoverSpeechInterruptionType.UtranIntraFrequencyHardHandover);
            TypeLookUp.Add(typeof(UtranIntraFrequencyHardHandoverFailure), HandoverSpeechInterruptionType.UtranIntraFrequencyHardHandoverFailure);
            TypeLookUp.Add(typeof(UtranInterFrequencyHandover), HandoverSpeechInterruptionType.UtranInterFrequencyHandover);
            TypeLookUp.Add(typeof(UtranInterFrequencyHandoverFailure), HandoverSpeechInterruptionType.UtranInterFrequencyHandoverFailure);
            TypeLookUp.Add(typeof(VccHandoverFromEutran), HandoverSpeechInterruptionType.VccHandoverFromEutran);
        }
    }
}
