/*
 * Tracks the WCDMA inter-frequency and UE-internal measurement events set up by Measurement
 * Control messages and passes their type names and criteria text to the base class. Three parallel
 * lists hold one entry per configured event: its type label, its criteria text and the byte
 * identity it is filed under. Each decoded Measurement Control is walked in its R3, R4 and R6
 * forms. For each identity, old entries are dropped before the new ones are appended, and then the
 * full lists are handed to the base class. Equipment disconnect, RRC connection release, a
 * non-WCDMA radio technology or an idle RRC state empties the lists and calls the base class's
 * out-of-context producers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The six dependencies declared here match the six Receive branches in OnActivate one for one,
    /// so adding a handler there needs a matching attribute here.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.L3RadioTechnology)]
    [ComposerDependency(MessageIdentity.RrcConnectionReleaseCcch)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerProducerIdentity(ProducerIdentity.InterFrequencyMeasurementEventComposer)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.MeasurementControl)]
    [ComposerDependency(MessageIdentity.RrcConnectionRelease)]
    public sealed class WcdmaInterFrequencyMeasurementEventComposer : NORRIRA.InformationElement.WcdmaInterFrequencyMeasurementEventComposer
    {
        /// <summary>
        /// These three lists are parallel: index i in each describes the same event. Every add and
        /// remove touches all three together, so their counts stay equal and OnReleaseMeasurement
        /// can use interFreqEventId indices against the other two.
        /// </summary>
        private readonly List<String> interFreqEventType = new List<string>();
        private readonly List<byte> interFreqEventId = new List<byte>();
        private readonly List<string> interFreqEventCriteria = new List<string>();

        /// <summary>
        /// Builds one choice task with six receive branches, each filtered by message or
        /// information-element identity and routed to its handler. The lists are only changed from
        /// these handlers.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(

                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    this.OnEquipmentDisconnect),

                ComposerTaskBuilder.Receive<Decoder.Messages.L3.MeasurementControl>(
                    msg => msg.IsMessage(MessageIdentity.MeasurementControl),
                    this.OnMeasurementControl),

                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.L3RadioTechnology),
                    this.OnRadioTechnology),

                ComposerTaskBuilder.Receive<RrcConnectionRelease>(
                    msg => msg.IsMessage(MessageIdentity.RrcConnectionRelease),
                    this.OnRrcConnectionRelease),

                ComposerTaskBuilder.Receive<RrcConnectionReleaseCcch>(
                    msg => msg.IsMessage(MessageIdentity.RrcConnectionReleaseCcch),
                    this.OnRrcConnectionReleaseCcch),

                ComposerTaskBuilder.Receive<RrcState>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RrcState),
                    this.OnRrcState)
                );
        }

        /// <summary>
        /// Returns a fresh instance whose three event lists start empty.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaInterFrequencyMeasurementEventComposer();
        }

        /// <summary>
        /// Disconnect and both RRC release variants reset state with no checks on the content,
        /// stamping the reset with the triggering item's time.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            ClearEventInfo(ie.UtcTime);
        }

        private void OnRrcConnectionRelease(RrcConnectionRelease msg)
        {
            ClearEventInfo(msg.UtcTime);
        }

        private void OnRrcConnectionReleaseCcch(RrcConnectionReleaseCcch msg)
        {
            ClearEventInfo(msg.UtcTime);
        }

        /// <summary>
        /// Null or invalid radio-technology values are ignored. Only a valid value other than WCDMA
        /// clears the events, so repeated WCDMA reports keep the configured events.
        /// </summary>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if (ie.IsNotNullAndIsValid() && ie.Value != IdentityRepository.RadioTechnology.Wcdma)
            {
                ClearEventInfo(ie.UtcTime);
            }
        }

        /// <summary>
        /// Only a valid Idle state clears the events; any other valid state, or an invalid one,
        /// leaves the lists as they are.
        /// </summary>
        private void OnRrcState(RrcState ie)
        {
            if (ie.IsNotNullAndIsValid() && ie.Value == Business.RrcStateValue.Idle)
            {
                ClearEventInfo(ie.UtcTime);
            }
        }

        /// <summary>
        /// A message that fails to decode is dropped without touching state or publishing anything.
        /// </summary>
        private void OnMeasurementControl(Decoder.Messages.L3.MeasurementControl msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The R3, R4 and R6 passes all run on the same message and all write into the same
                // lists. A later pass can remove entries added by an earlier one when it releases
                // the same identity.
                MeasurementControlR3(msg);

                MeasurementControlR4(msg);

                MeasurementControlR6(msg);

                // Criteria are published before names, and each call receives the whole current
                // list rather than only this message's additions.
                CreateEventCriteriaIfChanged(msg.UtcTime, interFreqEventCriteria);

                CreateEventNameIfChanged(msg.UtcTime, interFreqEventType);
            }
        }

        /// <summary>
        /// Walks the R3 measurement list and turns each inter-frequency or UE-internal measurement
        /// with an event list into list entries filed under releaseId.
        /// </summary>
        private void MeasurementControlR3(Decoder.Messages.L3.MeasurementControl msg)
        {
            bool releaseAll;
            byte? releaseId;

            // Besides the measurements, the call reports whether everything is to be released and
            // which identity applies; releaseId being null disables both adding and releasing
            // below.
            var measurements = msg.GetR3Measurements(out releaseAll, out releaseId);

            foreach (var item in measurements)
            {
                if (item.OptionalinterFrequencyMeasurement != null)
                {
                    var measurement = item.OptionalinterFrequencyMeasurement;
                    var quantity = ExtractQuantity(measurement.OptionalinterFreqMeasQuantity);

                    if (measurement.reportCriteria != null && measurement.reportCriteria.OptionalinterFreqReportingCriteria != null)
                    {
                        var event1 = measurement.reportCriteria.OptionalinterFreqReportingCriteria;

                        // All three conditions must hold. When quantity is empty (no quantity, or
                        // a quantity other than CPICH RSCP), the whole event list of this
                        // measurement is skipped.
                        if (event1.OptionalinterFreqEventList != null && releaseId != null && !string.IsNullOrEmpty(quantity))
                        {
                            // Removing entries with this identity first means that a repeated
                            // setup for the same identity replaces its events instead of
                            // duplicating them.
                            OnReleaseMeasurement(releaseId.Value);
                            var eventList = event1.OptionalinterFreqEventList._sequence_1.ToList();
                            OnInterFreqMeasurement(quantity, eventList, releaseId.Value);
                        }
                    }
                }

                // The UE-internal branch is checked independently of the inter-frequency one, so
                // one item can contribute entries from both.
                if (item.Optionalue_InternalMeasurement != null)
                {
                    var measurement = item.Optionalue_InternalMeasurement;
                    var quantity = ExtractQuantity(measurement.Optionalue_InternalMeasQuantity);

                    if (measurement.reportCriteria != null && measurement.reportCriteria.Optionalue_InternalReportingCriteria != null)
                    {
                        var event1 = measurement.reportCriteria.Optionalue_InternalReportingCriteria;

                        if (event1.Optionalue_InternalEventParamList != null && releaseId != null && !string.IsNullOrEmpty(quantity))
                        {
                            OnReleaseMeasurement(releaseId.Value);
                            var eventList = event1.Optionalue_InternalEventParamList._sequence_1.ToList();
                            OnUeInternalMeasurement(quantity, eventList, releaseId.Value);
                        }
                    }
                }
            }

            // This runs after the loop, so when releaseAll is set it also removes any entries the
            // loop just added under the same releaseId.
            if (releaseAll && releaseId != null)
            {
                OnReleaseMeasurement(releaseId.Value);
            }
        }

        /// <summary>
        /// Identical in flow to the R3 pass, but it reads the R4 form of the message through
        /// GetR4Measurements.
        /// </summary>
        private void MeasurementControlR4(Decoder.Messages.L3.MeasurementControl msg)
        {
            bool releaseAll;
            byte? releaseId;

            var measurements = msg.GetR4Measurements(out releaseAll, out releaseId);

            foreach (var item in measurements)
            {
                if (item.OptionalinterFrequencyMeasurement != null)
                {
                    var measurement = item.OptionalinterFrequencyMeasurement;
                    var quantity = ExtractQuantity(measurement.OptionalinterFreqMeasQuantity);

                    if (measurement.reportCriteria != null && measurement.reportCriteria.OptionalinterFreqReportingCriteria != null)
                    {
                        var event1 = measurement.reportCriteria.OptionalinterFreqReportingCriteria;

                        if (event1.OptionalinterFreqEventList != null && releaseId != null && !string.IsNullOrEmpty(quantity))
                        {
                            OnReleaseMeasurement(releaseId.Value);
                            var eventList = event1.OptionalinterFreqEventList._sequence_1.ToList();

                            OnInterFreqMeasurement(quantity, eventList, releaseId.Value);
                        }
                    }
                }

                if (item.Optionalue_InternalMeasurement != null)
                {
                    var measurement = item.Optionalue_InternalMeasurement;
                    var quantity = ExtractQuantity(measurement.Optionalue_InternalMeasQuantity);

                    if (measurement.reportCriteria != null && measurement.reportCriteria.Optionalue_InternalReportingCriteria != null)
                    {
                        var event1 = measurement.reportCriteria.Optionalue_InternalReportingCriteria;

                        if (event1.Optionalue_InternalEventParamList != null && releaseId != null && !string.IsNullOrEmpty(quantity))
                        {
                            OnReleaseMeasurement(releaseId.Value);
                            var eventList = event1.Optionalue_InternalEventParamList._sequence_1.ToList();

                            OnUeInternalMeasurement(quantity, eventList, releaseId.Value);
                        }
                    }
                }
            }

            if (releaseAll && releaseId != null)
            {
                OnReleaseMeasurement(releaseId.Value);
            }
        }

        /// <summary>
        /// Same flow as R3 and R4, but the inter-frequency event list has the r6 element type, so
        /// the r6 overload of OnInterFreqMeasurement and of GetNonUsedFrequenciesW is chosen.
        /// </summary>
        private void MeasurementControlR6(Decoder.Messages.L3.MeasurementControl msg)
        {
            bool releaseAll;
            byte? releaseId;

            var measurements = msg.GetR6Measurements(out releaseAll, out releaseId);

            foreach (var item in measurements)
            {
                if (item.OptionalinterFrequencyMeasurement != null)
                {
                    var measurement = item.OptionalinterFrequencyMeasurement;
                    var quantity = ExtractQuantity(measurement.OptionalinterFreqMeasQuantity);

                    if (measurement.reportCriteria != null && measurement.reportCriteria.OptionalinterFreqReportingCriteria != null)
                    {
                        var event1 = measurement.reportCriteria.OptionalinterFreqReportingCriteria;

                        if (event1.OptionalinterFreqEventList != null && releaseId != null && !string.IsNullOrEmpty(quantity))
                        {
                            OnReleaseMeasurement(releaseId.Value);
                            var eventList = event1.OptionalinterFreqEventList._sequence_1.ToList();

                            OnInterFreqMeasurement(quantity, eventList, releaseId.Value);
                        }
                    }
                }

                if (item.Optionalue_InternalMeasurement != null)
                {
                    var measurement = item.Optionalue_InternalMeasurement;
                    var quantity = ExtractQuantity(measurement.Optionalue_InternalMeasQuantity);

                    if (measurement.reportCriteria != null && measurement.reportCriteria.Optionalue_InternalReportingCriteria != null)
                    {
                        var event1 = measurement.reportCriteria.Optionalue_InternalReportingCriteria;

                        if (event1.Optionalue_InternalEventParamList != null && releaseId != null && !string.IsNullOrEmpty(quantity))
                        {
                            OnReleaseMeasurement(releaseId.Value);
                            var eventList = event1.Optionalue_InternalEventParamList._sequence_1.ToList();

                            OnUeInternalMeasurement(quantity, eventList, releaseId.Value);
                        }
                    }
                }
            }

            if (releaseAll && releaseId != null)
            {
                OnReleaseMeasurement(releaseId.Value);
            }
        }

        /// <summary>
        /// Returns a non-empty label only when the FDD quality-estimate quantity is present and
        /// equals CPICH RSCP; a null input, a missing criteria part or any other value gives an
        /// empty string.
        /// </summary>
        private static String ExtractQuantity(IeInterFreqMeasQuantity measQuantity)
        {
            var name = String.Empty;

            if (measQuantity != null && measQuantity.OptionalinterFreqReportingCriteria != null)
            {
                var criteria = measQuantity.OptionalinterFreqReportingCriteria;

                if (criteria.OptionalfddfreqQualityEstimateQuantity_FDD != null)
                {
                    switch (criteria.OptionalfddfreqQualityEstimateQuantity_FDD.Value)
                    {
                        case FreqQualityEstimateQuantity_FDD.CPICH_RSCP:
                            name += "CPICH RSCP (slotformat 0)";
                            break;
                        // Ec/N0 adds nothing, so the result stays empty and the caller's
                        // IsNullOrEmpty check skips that measurement's events.
                        case FreqQualityEstimateQuantity_FDD.CPICH_Ec_N0:
                            name += string.Empty;
                            break;
                    }
                }
            }

            return name;
        }

        /// <summary>
        /// Any non-null UE-internal quantity maps to the same fixed label, whatever its contents;
        /// null gives empty, which makes callers skip the measurement.
        /// </summary>
        private static string ExtractQuantity(IeUE_InternalMeasQuantity measQuantity)
        {
            if (measQuantity != null)
            {
                return "DPCCH Tx Power";
            }

            return string.Empty;
        }

        /// <summary>
        /// Iterates from the end so that RemoveAt does not shift the indices still to be visited.
        /// Every entry carrying the identity is removed, not just the first one, and an unknown
        /// identity removes nothing.
        /// </summary>
        private void OnReleaseMeasurement(byte measurementIdentity)
        {
            for (int i = interFreqEventId.Count - 1; i >= 0; i--)
            {
                if (interFreqEventId[i] == measurementIdentity)
                {
                    interFreqEventType.RemoveAt(i);
                    interFreqEventCriteria.RemoveAt(i);
                    interFreqEventId.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Each parameter entry may carry event 6a, 6b or both; each one present becomes its own
        /// list entry using the power threshold and time-to-trigger.
        /// </summary>
        private void OnUeInternalMeasurement(string quantity, IEnumerable<IeUE_InternalEventParam> events, byte id)
        {
            foreach (var item in events)
            {
                if (item.Optionalevent6a != null)
                {
                    CreateUeEvent("Event 6a", quantity, item.Optionalevent6a.transmittedPowerThreshold.TransmittedPowerThreshold, item.Optionalevent6a.timeToTrigger, id);
                }

                if (item.Optionalevent6b != null)
                {
                    CreateUeEvent("Event 6b", quantity, item.Optionalevent6b.transmittedPowerThreshold.TransmittedPowerThreshold, item.Optionalevent6b.timeToTrigger, id);
                }
            }
        }

        /// <summary>
        /// Handles the pre-r6 event list. Each entry can yield up to four list entries, one per
        /// event kind present, checked in the order 2a, 2b, 2d, 2f.
        /// </summary>
        private void OnInterFreqMeasurement(string quantity, IEnumerable<IeInterFreqEvent> events, byte id)
        {
            foreach (var item in events)
            {
                if (item.Optionalevent2a != null)
                {
                    var evt = item.Optionalevent2a;
                    var usedFreq = evt.usedFreqW.W;
                    var hyst = evt.hysteresis.HysteresisInterFreq;
                    var nonUsedFreqPrms = GetNonUsedFrequenciesW(evt.OptionalnonUsedFreqParameterList);

                    // Event 2a carries no used-frequency threshold, so null is passed and the
                    // IFThr part is left out. The non-used frequency text goes in its place.
                    this.CreateInterFreqEvent("Event 2a", quantity, default(SByte?), usedFreq, hyst, evt.timeToTrigger, id, nonUsedFreqPrms);
                }

                if (item.Optionalevent2b != null)
                {
                    var evt = item.Optionalevent2b;
                    var usedFreq = evt.usedFreqW.W;
                    var hyst = evt.hysteresis.HysteresisInterFreq;
                    var usedFreqThreshold = evt.usedFreqThreshold.Threshold;

                    this.CreateInterFreqEvent("Event 2b", quantity, usedFreqThreshold, usedFreq, hyst, evt.timeToTrigger, id);
                }

                if (item.Optionalevent2d != null)
                {
                    var evt = item.Optionalevent2d;
                    var usedFreq = evt.usedFreqW.W;
                    var hyst = evt.hysteresis.HysteresisInterFreq;
                    var usedFreqThreshold = evt.usedFreqThreshold.Threshold;

                    this.CreateInterFreqEvent("Event 2d", quantity, usedFreqThreshold, usedFreq, hyst, evt.timeToTrigger, id);
                }

                if (item.Optionalevent2f != null)
                {
                    var evt = item.Optionalevent2f;
                    var usedFreq = evt.usedFreqW.W;
                    var hyst = evt.hysteresis.HysteresisInterFreq;
                    var usedFreqThreshold = evt.usedFreqThreshold.Threshold;

                    this.CreateInterFreqEvent("Event 2f", quantity, usedFreqThreshold, usedFreq, hyst, evt.timeToTrigger, id);
                }
            }
        }

        /// <summary>
        /// Handles the r6 event list. Here only 2b carries a threshold (Threshold_r6); 2d and 2f
        /// pass null like 2a.
        /// </summary>
        private void OnInterFreqMeasurement(string quantity, IEnumerable<IeInterFreqEvent_r6> events, byte id)
        {
            foreach (var item in events)
            {
                if (item.Optionalevent2a != null)
                {
                    var evt = item.Optionalevent2a;
                    var usedFreq = evt.usedFreqW.W;
                    var hyst = evt.hysteresis.HysteresisInterFreq;
                    var nonUsedFreqPrms = GetNonUsedFrequenciesW(evt.OptionalnonUsedFreqParameterList);

                    this.CreateInterFreqEvent("Event 2a", quantity, default(SByte?), usedFreq, hyst, evt.timeToTrigger, id, nonUsedFreqPrms);
                }

                if (item.Optionalevent2b != null)
                {
                    var evt = item.Optionalevent2b;
                    var usedFreq = evt.usedFreqW.W;
                    var hyst = evt.hysteresis.HysteresisInterFreq;
                    var usedFreqThreshold = evt.usedFreqThreshold.Threshold_r6;

                    this.CreateInterFreqEvent("Event 2b", quantity, usedFreqThreshold, usedFreq, hyst, evt.timeToTrigger, id);
                }

                if (item.Optionalevent2d != null)
                {
                    var evt = item.Optionalevent2d;
                    var usedFreq = evt.usedFreqW.W;
                    var hyst = evt.hysteresis.HysteresisInterFreq;

                    this.CreateInterFreqEvent("Event 2d", quantity, default(SByte?), usedFreq, hyst, evt.timeToTrigger, id);
                }

                if (item.Optionalevent2f != null)
                {
                    var evt = item.Optionalevent2f;
                    var usedFreq = evt.usedFreqW.W;
                    var hyst = evt.hysteresis.HysteresisInterFreq;

                    this.CreateInterFreqEvent("Event 2f", quantity, default(SByte?), usedFreq, hyst, evt.timeToTrigger, id);
                }
            }
        }

        /// <summary>
        /// Builds the criteria text by plain concatenation with no separator between parts:
        /// quantity, non-used frequencies, optional threshold, W and H. Example: th = -5, w = 15,
        /// hy = 3 give "IFThr -5dB", then "W 1.5 dB", then "H 1.5dB", joined directly after the
        /// quantity text.
        /// </summary>
        private void CreateInterFreqEvent(string type, string quantity, sbyte? th, double w, double hy, TimeToTrigger tg, byte id, string nonUsedFreqW = null)
        {
            string name = quantity;
            name += nonUsedFreqW;
            name += th != null ? "IFThr " + th.Value + "dB" : string.Empty;
            // W is divided by 10 and H by 2, and both use invariant culture with one decimal, so
            // 15 and 3 both render as 1.5 on any locale.
            name += "W " + (w / 10).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture) + " dB";
            name += "H " + (hy / 2).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture) + "dB";

            // Any " ms" in the table text is stripped and then added back once, so a table entry
            // of "640 ms" ends as " TrgT 640 ms".
            var trigger = TimeToTriggerTable.Lookup(tg);
            trigger = trigger.Replace(" ms", string.Empty);
            name += " TrgT " + trigger + " ms";

            // Appending to all three lists at once keeps the parallel-index rule that
            // OnReleaseMeasurement depends on.
            interFreqEventType.Add(type);
            interFreqEventCriteria.Add(name);
            interFreqEventId.Add(id);
        }

        /// <summary>
        /// Same layout as the inter-frequency text but with only a threshold part: quantity "DPCCH
        /// Tx Power" with threshold -10 gives "DPCCH Tx PowerT -10dB" followed by the trigger part.
        /// </summary>
        private void CreateUeEvent(string type, string quantity, sbyte threshold, TimeToTrigger trigger, byte id)
        {
            string name = quantity;
            name += "T " + threshold + "dB";

            var tt = TimeToTriggerTable.Lookup(trigger);
            tt = tt.Replace(" ms", string.Empty);
            name += " TrgT " + tt + " ms";

            interFreqEventType.Add(type);
            interFreqEventCriteria.Add(name);
            interFreqEventId.Add(id);
        }

        /// <summary>
        /// Empties all three lists, then calls the base class's out-of-context producers for the
        /// name and then the criteria, with the time of the message that caused the reset.
        /// </summary>
        private void ClearEventInfo(UtcTime utcTime)
        {
            this.interFreqEventType.Clear();
            this.interFreqEventCriteria.Clear();
            this.interFreqEventId.Clear();

            this.CreateEventNameOutOfContext(utcTime);
            this.CreateEventCriteriaOutOfContext(utcTime);
        }

        /// <summary>
        /// Lists each non-used frequency's W value divided by 10, each followed by a space. For
        /// example, a single entry with W = 25 gives "nonUsedFreqW 0: 2.5 dB ". A null list or a
        /// null sequence gives an empty string.
        /// </summary>
        private static string GetNonUsedFrequenciesW(IeNonUsedFreqParameterList nfreqList)
        {
            var name = string.Empty;

            if (nfreqList == null || nfreqList._sequence_1 == null)
            {
                return name;
            }

            // The bound is the declared _sequence_1_size rather than the array length, so the two
            // must agree for every index read here to exist.
            for (var i = 0; i < nfreqList._sequence_1_size; i++)
            {
                name = name + "nonUsedFreqW " + i + ": " + (nfreqList._sequence_1[i].nonUsedFreqW.W / 10.0) + " dB" + " ";
            }

            return name;
        }

        /// <summary>
        /// The r6 list holds W directly in each element rather than inside a nonUsedFreqW field;
        /// otherwise the text and the empty cases are the same as above.
        /// </summary>
        private static string GetNonUsedFrequenciesW(IeNonUsedFreqWList_r6 nfreqList)
        {
            var name = string.Empty;

            if (nfreqList == null || nfreqList._sequence_1 == null)
            {
                return name;
            }

            for (var i = 0; i < nfreqList._sequence_1_size; i++)
            {
               name = name + "nonUsedFreqW " + i + ": " + (nfreqList._sequence_1[i].W / 10.0)  + " dB" + " ";
            }

            return name;
        }
    }
}
