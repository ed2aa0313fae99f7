/*
 * Tracks WCDMA inter-RAT event 3a settings carried in Measurement Control messages and reports
 * them as event names and criteria text. Each decoded Measurement Control is scanned through its
 * R3, R4 and R6 measurement lists. Event 3a entries are appended to three parallel lists keyed by
 * measurement identity, and a release of an identity drops its entries. After each message the
 * accumulated lists are handed to the inherited change-based output methods. Equipment disconnect,
 * either RRC connection release, a non-GSM radio technology or an RRC state of Connected empties
 * the lists and emits out-of-context values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Text.L3.Tables;

using UtcTime = NORRIRA.DataModel.UtcTime;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The six declared inputs match the six Receive branches in OnActivate, so a new input needs
    /// both an attribute here and a branch there.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.RrcConnectionReleaseCcch)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.IDescriptorApi)]
    [ComposerDependency(MessageIdentity.MeasurementControl)]
    [ComposerDependency(MessageIdentity.RrcConnectionRelease)]
    public sealed class WcdmaInterRatMeasurementEventComposer : NORRIRA.InformationElement.WcdmaInterRatMeasurementEventComposer
    {
        /// <summary>
        /// These three lists are parallel: index i in each describes the same event, so every add
        /// and remove must touch all three to keep their counts equal.
        /// </summary>
        private readonly List<string> ratEventType = new List<string>();
        private readonly List<string> ratEventCriteria = new List<string>();
        private readonly List<Byte> ratEventId = new List<Byte>();

        protected override IComposerTask OnActivate()
        {
            // Choice waits for whichever input arrives first, and each branch's predicate checks
            // the identity before dispatching to its handler.
            return ComposerTaskBuilder.Choice
                   (
                       ComposerTaskBuilder.Receive<EquipmentDisconnect>
                            ((ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                       ComposerTaskBuilder.Receive<MeasurementControl>
                            ((msg) => msg.IsMessage(MessageIdentity.MeasurementControl), OnMeasurementControl),
                       ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>
                            ((ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                       ComposerTaskBuilder.Receive<RrcConnectionRelease>
                            ((msg) => msg.IsMessage(MessageIdentity.RrcConnectionRelease), OnRrcConnectionRelease),
                       ComposerTaskBuilder.Receive<RrcConnectionReleaseCcch>
                            ((msg) => msg.IsMessage(MessageIdentity.RrcConnectionReleaseCcch), OnRrcConnectionReleaseCcch),
                       ComposerTaskBuilder.Receive<RrcState>
                            ((ie) => (ie.IsInformationElement(InformationElementIdentity.RrcState)), OnRrcState)
                   );
        }

        protected override IComposer OnCreateDefault()
        {
            // A fresh instance starts with empty event lists.
            return new WcdmaInterRatMeasurementEventComposer();
        }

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

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Invalid or null values are ignored. A valid GSM value keeps the stored events, and
            // any other technology resets them.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Gsm)
            {
                ClearEventInfo(ie.UtcTime);
            }
        }

        private void OnRrcState(RrcState ie)
        {
            // Only a valid Connected state resets the events. Other states leave the lists as they
            // are.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value == RrcStateValue.Connected)
            {
                ClearEventInfo(ie.UtcTime);
            }
        }

        private void OnMeasurementControl(MeasurementControl msg)
        {
            // Measurement control is a highly overloaded message!
            if (msg.TryDecodeMessage())
            {
                // All three release variants are scanned for every message, so one message can
                // both add events and release identities before output happens.
                MeasurementControlR3(msg);
                MeasurementControlR4(msg);
                MeasurementControlR6(msg);
                // Output runs once per decoded message, after all variants are merged, so it
                // reflects the net state of the lists.
                CreateEventCriteriaIfChanged(msg.UtcTime, ratEventCriteria);
                CreateEventNameIfChanged(msg.UtcTime, ratEventType);
            }
        }

        private void MeasurementControlR3(MeasurementControl msg)
        {
            Boolean isRelease = false;
            Byte? measureId;

            // The release flag and measurement identity returned here apply to the whole message,
            // so every measurement in the list is recorded under the same identity.
            List<IeMeasurementType> measures = msg.GetR3Measurements(out isRelease, out measureId);

            foreach (var m in measures)
            {
                if (m.OptionalinterRATMeasurement != null)
                {
                    IeInterRATMeasurement rm = m.OptionalinterRATMeasurement;
                    OnInterRatMeasurement(rm.reportCriteria, measureId);
                }
            }

            // A release without an identity cannot be matched to stored entries and is ignored.
            if (isRelease && measureId.HasValue)
            {
                OnReleaseMeasurement(measureId.Value);
            }
        }

        private void MeasurementControlR4(MeasurementControl msg)
        {
            Boolean isRelease = false;
            Byte? measureId;

            List<IeMeasurementType_r4> measures = msg.GetR4Measurements(out isRelease, out measureId);

            foreach (var m in measures)
            {
                if (m.OptionalinterRATMeasurement != null)
                {
                    IeInterRATMeasurement_r4 rm = m.OptionalinterRATMeasurement;
                    OnInterRatMeasurement(rm.reportCriteria, measureId);
                }
            }

            if (isRelease && measureId.HasValue)
            {
                OnReleaseMeasurement(measureId.Value);
            }
        }

        private void MeasurementControlR6(MeasurementControl msg)
        {
            Boolean isRelease = false;
            Byte? measureId;

            List<IeMeasurementType_r6> measures = msg.GetR6Measurements(out isRelease, out measureId);

            foreach (var m in measures)
            {
                if (m.OptionalinterRATMeasurement != null)
                {
                    IeInterRATMeasurement_r6 rm = m.OptionalinterRATMeasurement;
                    OnInterRatMeasurement(rm.reportCriteria, measureId);
                }
            }

            // These nested checks have the same effect as the combined condition in the R3 and R4
            // variants.
            if (isRelease)
            {
                if (measureId.HasValue)
                {
                    OnReleaseMeasurement(measureId.Value);
                }
            }
        }

        private void OnInterRatMeasurement(IeInterRATReportCriteria report, Byte? id)
        {
            if (report != null)
            {
                if (report.OptionalinterRATReportingCriteria != null)
                {
                    IeInterRATReportingCriteria interRATReportingCriteria = report.OptionalinterRATReportingCriteria;
                    // Without an identity nothing is recorded, because entries could never be
                    // released later.
                    if (interRATReportingCriteria.OptionalinterRATEventList != null && id.HasValue)
                    {
                        // Stored entries for this identity are removed first, so a new event list
                        // replaces the previous one instead of piling up duplicates.
                        OnReleaseMeasurement(id.Value);
                        ReadOnlyCollection<IeInterRATEvent> eventList = interRATReportingCriteria.OptionalinterRATEventList._sequence_1;
                        foreach (IeInterRATEvent e in eventList)
                        {
                            // Only event 3a entries are recorded, and other inter-RAT event kinds
                            // in the list are skipped.
                            if (e.Optionalevent3a != null)
                            {//INTER-RAT event 3a			threshold, weight, hysteresis, timeToTrigger
                                IeEvent3a ie = e.Optionalevent3a;
                                String criteria = string.Empty;
                                // The weight field is scaled by 10 and the hysteresis field by 2
                                // before formatting with invariant culture. For example, a W of 5
                                // gives 0.5 and a Hysteresis of 3 gives 1.5. The two thresholds
                                // are inserted unscaled.
                                criteria += gnga8s.qfuvok("", 19263) + ie.thresholdOwnSystem.Threshold + gnga8s.qfuvok("", 65132) + gnga8s.qfuvok("Ƞɍɗ", 631) + (ie.w.W / 10.0).ToString(gnga8s.qfuvok("", 20572), CultureInfo.InvariantCulture) + gnga8s.qfuvok("", 65132) + gnga8s.qfuvok("", 5966) + ie.thresholdOtherSystem.Threshold + gnga8s.qfuvok("", 65132) + gnga8s.qfuvok("", 33547) + (ie.hysteresis.Hysteresis / 2.0).ToString(gnga8s.qfuvok("", 20572), CultureInfo.InvariantCulture) + gnga8s.qfuvok("", 14629);
                                // The time-to-trigger text comes from the lookup table and has one
                                // fragment stripped before it is appended.
                                String ttt = TimeToTriggerTable.Lookup(ie.timeToTrigger);
                                ttt = ttt.Replace(gnga8s.qfuvok("", 25393), String.Empty);
                                criteria += gnga8s.qfuvok("", 3099) + ttt + gnga8s.qfuvok("", 56213);
                                // All three adds happen together, which keeps the lists aligned.
                                ratEventType.Add(gnga8s.qfuvok("", 40464));
                                ratEventCriteria.Add(criteria);
                                ratEventId.Add(id.Value);
                            }
                        }
                    }
                }
            }
        }

        private void OnReleaseMeasurement(Byte measurementIdentity)
        {
            // Walking backward means RemoveAt only shifts indices that have already been checked.
            // For example, ids [1,2,1] released for 1 removes index 2, keeps index 1 and removes
            // index 0, leaving [2].
            int i = ratEventId.Count - 1;
            while (i >= 0)
            {
                if (ratEventId[i] == measurementIdentity)
                {
                    ratEventType.RemoveAt(i);
                    ratEventId.RemoveAt(i);
                    ratEventCriteria.RemoveAt(i);
                }
                i--;
            }
        }

        private void ClearEventInfo(UtcTime utcTime)
        {
            // The name list is emptied and its out-of-context output is sent before the id and
            // criteria lists are cleared and the criteria output follows.
            ratEventType.Clear();
            CreateEventNameOutOfContext(utcTime);

            ratEventId.Clear();
            ratEventCriteria.Clear();
            CreateEventCriteriaOutOfContext(utcTime);
        }
    }
}
