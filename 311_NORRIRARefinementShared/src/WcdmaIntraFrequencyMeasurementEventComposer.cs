/*
 * Keeps a running table of WCDMA intra-frequency measurement events and their criteria text, built
 * from decoded MeasurementControl messages. Three parallel lists hold one entry per event, aligned
 * by index: the event type, the measurement id and a criteria string. Each decoded message is read
 * in three passes, one for each measurement layout (R3, R4 and R6). Each pass replaces or removes
 * entries by measurement id, and then the whole lists go to the base class emitters. Equipment
 * disconnect, either RRC connection release, a switch away from WCDMA or an idle RRC state empties
 * the lists and calls the out-of-context emitters.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The six dependencies match the six identities that OnActivate receives, so a dependency
    /// added here needs a matching Receive there, and the reverse.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.Rrc)]
    [ComposerDependency(MessageIdentity.MeasurementControl)]
    [ComposerDependency(MessageIdentity.RrcConnectionRelease)]
    [ComposerDependency(MessageIdentity.RrcConnectionReleaseCcch)]
    [ComposerProducerIdentity(ProducerIdentity.IntraFrequencyMeasurement)]
    public sealed class WcdmaIntraFrequencyMeasurementEventComposer : NORRIRA.InformationElement.WcdmaIntraFrequencyMeasurementEventComposer
    {
        /// <summary>
        /// Event type per entry; index i here belongs with index i in intraFreqEventId and
        /// intraFreqEventCriteria, so all three must always be added to and removed from together.
        /// </summary>
        private readonly List<string> intraFreqEventType;
        /// <summary>
        /// Measurement id for each entry, which OnReleaseMeasurement uses to find all entries to
        /// drop when a measurement is replaced or released.
        /// </summary>
        private readonly List<byte> intraFreqEventId;
        /// <summary>
        /// Criteria text per entry, built by CreateIntraFreqEvent, for example
        /// "...&gt;3.0dB&amp;W≥0.5dBm&amp;Hys=2.0dB/2dBm&amp;TT=100ms".
        /// </summary>
        private readonly List<string> intraFreqEventCriteria;

        /// <summary>
        /// Starts with empty lists, so nothing is known until a MeasurementControl with event
        /// criteria arrives.
        /// </summary>
        public WcdmaIntraFrequencyMeasurementEventComposer()
        {
            this.intraFreqEventType = new List<string>();
            this.intraFreqEventId = new List<byte>();
            this.intraFreqEventCriteria = new List<string>();
        }

        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs an identity filter on the incoming item with the handler for it;
            // MeasurementControl builds the state and the other five reset it.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<MeasurementControl>(msg => msg.IsMessage(MessageIdentity.MeasurementControl), OnMeasurementControl),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                OnRadioTechnology),
                ComposerTaskBuilder.Receive<RrcConnectionRelease>(msg => msg.IsMessage(MessageIdentity.RrcConnectionRelease), OnRrcConnectionRelease),
                ComposerTaskBuilder.Receive<RrcConnectionReleaseCcch>(
                msg => msg.IsMessage(MessageIdentity.RrcConnectionReleaseCcch),
                OnRrcConnectionReleaseCcch),
                ComposerTaskBuilder.Receive<RrcState>(
                ie => ie.IsInformationElement(InformationElementIdentity.Rrc),
                OnRrcState));
        }

        /// <summary>
        /// Gives a fresh instance with empty lists, so no event state carries over into the new
        /// composer.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaIntraFrequencyMeasurementEventComposer();
        }

        /// <summary>
        /// Any disconnect drops all tracked events, because the measurement configuration no longer
        /// applies.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.ClearEventInfo(ie.UtcTime);
        }

        /// <summary>
        /// Connection release on either channel ends the RRC connection, and the measurement setup
        /// with it, so both release handlers reset the same way.
        /// </summary>
        private void OnRrcConnectionRelease(RrcConnectionRelease msg)
        {
            this.ClearEventInfo(msg.UtcTime);
        }

        private void OnRrcConnectionReleaseCcch(RrcConnectionReleaseCcch msg)
        {
            this.ClearEventInfo(msg.UtcTime);
        }

        /// <summary>
        /// Null or invalid items are ignored; only a valid technology other than WCDMA clears the
        /// lists, so repeated WCDMA reports leave them intact.
        /// </summary>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Wcdma)
            {
                this.ClearEventInfo(ie.UtcTime);
            }
        }

        /// <summary>
        /// Only a valid Idle state clears; the other RRC states keep the current events.
        /// </summary>
        private void OnRrcState(RrcState ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value == NORRIRA.Business.RrcStateValue.Idle)
            {
                this.ClearEventInfo(ie.UtcTime);
            }
        }

        /// <summary>
        /// Messages that fail to decode change nothing and emit nothing.
        /// </summary>
        private void OnMeasurementControl(MeasurementControl msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The R3, R4 and R6 passes run in this order against the same lists, so a later
                // pass can remove or replace entries that an earlier pass added under the same id.
                this.MeasurementControlR3(msg);
                this.MeasurementControlR4(msg);
                this.MeasurementControlR6(msg);

                // Create Event Criteria
                this.CreateEventCriteriaIfChanged(msg.UtcTime, this.intraFreqEventCriteria);

                // Create Event Name
                this.CreateEventNameIfChanged(msg.UtcTime, this.intraFreqEventType);
            }
        }

        /// <summary>
        /// Reads the R3 layout, replaces the entries of any measurement that carries an event
        /// criteria list, and then applies a release-all if one is signalled.
        /// </summary>
        private void MeasurementControlR3(MeasurementControl msg)
        {
            bool releaseAll;
            byte? releaseId;
            // The helper returns the R3 measurements plus a release-all flag and an id; that id is
            // used both as the key for new entries and as the key for removal.
            List<IeMeasurementType> measurements = ExtendsMeasurementControl.GetR3Measurements(msg, out releaseAll, out releaseId);

            foreach (IeMeasurementType measurement in measurements)
            {
                IeIntraFrequencyMeasurement intraFreqMeasurement = measurement.OptionalintraFrequencyMeasurement;

                if (intraFreqMeasurement != null)
                {
                    // The quantity is worked out before the criteria checks; it can be empty, in
                    // which case the criteria strings start directly with the range or weight
                    // part.
                    string quantity = ExtractQuantity(intraFreqMeasurement.OptionalintraFreqMeasQuantity);

                    if (intraFreqMeasurement.OptionalreportCriteria != null &&
                        intraFreqMeasurement.OptionalreportCriteria.OptionalintraFreqReportingCriteria != null)
                    {
                        IeIntraFreqReportingCriteria reportingCriteria = intraFreqMeasurement.OptionalreportCriteria.OptionalintraFreqReportingCriteria;

                        // Without an id there is no key to store entries under, so event criteria
                        // with no releaseId are skipped entirely.
                        if (reportingCriteria.OptionaleventCriteriaList != null &&
                            releaseId.HasValue)
                        {
                            // Removing entries with this id before adding makes a reconfiguration
                            // replace the old events; without it, resending the same measurement
                            // would duplicate every entry.
                            this.OnReleaseMeasurement(releaseId.Value);

                            // The decoded sequence is copied to a list before the overload for
                            // this release's criteria type walks it.
                            List<IeIntraFreqEventCriteria> events = reportingCriteria.OptionaleventCriteriaList._sequence_1.ToList();
                            this.OnIntraFreqMeasurement(quantity, events, releaseId.Value);
                        }
                    }
                }
            }

            // Release-all takes effect only when an id is also present; it then removes every
            // entry under that id, including ones just added in the loop above.
            if (releaseAll)
            {
                if (releaseId.HasValue)
                {
                    this.OnReleaseMeasurement(releaseId.Value);
                }
            }
        }

        /// <summary>
        /// Same flow as MeasurementControlR3 on the R4 types; the only difference is the overload
        /// of OnIntraFreqMeasurement chosen by the event criteria type.
        /// </summary>
        private void MeasurementControlR4(MeasurementControl msg)
        {
            bool releaseAll;
            byte? releaseId;
            List<IeMeasurementType_r4> measurements = ExtendsMeasurementControl.GetR4Measurements(msg, out releaseAll, out releaseId);

            foreach (IeMeasurementType_r4 measurement in measurements)
            {
                IeIntraFrequencyMeasurement_r4 intraFreqMeasurement = measurement.OptionalintraFrequencyMeasurement;

                if (intraFreqMeasurement != null)
                {
                    string quantity = ExtractQuantity(intraFreqMeasurement.OptionalintraFreqMeasQuantity);

                    if (intraFreqMeasurement.OptionalreportCriteria != null &&
                        intraFreqMeasurement.OptionalreportCriteria.OptionalintraFreqReportingCriteria != null)
                    {
                        IeIntraFreqReportingCriteria_r4 reportingCriteria = intraFreqMeasurement.OptionalreportCriteria.OptionalintraFreqReportingCriteria;

                        if (reportingCriteria.OptionaleventCriteriaList != null &&
                            releaseId.HasValue)
                        {
                            this.OnReleaseMeasurement(releaseId.Value);
                            List<IeIntraFreqEventCriteria_r4> events = reportingCriteria.OptionaleventCriteriaList._sequence_1.ToList();
                            this.OnIntraFreqMeasurement(quantity, events, releaseId.Value);
                        }
                    }
                }
            }

            if (releaseAll)
            {
                if (releaseId.HasValue)
                {
                    this.OnReleaseMeasurement(releaseId.Value);
                }
            }
        }

        /// <summary>
        /// Same flow again for R6, except that this layout reads reportCriteria directly instead of
        /// an optional field.
        /// </summary>
        private void MeasurementControlR6(MeasurementControl msg)
        {
            bool releaseAll;
            byte? releaseId;
            List<IeMeasurementType_r6> measurements = ExtendsMeasurementControl.GetR6Measurements(msg, out releaseAll, out releaseId);

            foreach (IeMeasurementType_r6 measurement in measurements)
            {
                IeIntraFrequencyMeasurement_r6 intraFreqMeasurement = measurement.OptionalintraFrequencyMeasurement;

                if (intraFreqMeasurement != null)
                {
                    string quantity = ExtractQuantity(intraFreqMeasurement.OptionalintraFreqMeasQuantity);

                    if (intraFreqMeasurement.reportCriteria != null &&
                        intraFreqMeasurement.reportCriteria.OptionalintraFreqReportingCriteria != null)
                    {
                        IeIntraFreqReportingCriteria_r6 reportingCriteria = intraFreqMeasurement.reportCriteria.OptionalintraFreqReportingCriteria;

                        if (reportingCriteria.OptionaleventCriteriaList != null &&
                            releaseId.HasValue)
                        {
                            this.OnReleaseMeasurement(releaseId.Value);
                            List<IeIntraFreqEventCriteria_r6> events = reportingCriteria.OptionaleventCriteriaList._sequence_1.ToList();
                            this.OnIntraFreqMeasurement(quantity, events, releaseId.Value);
                        }
                    }
                }
            }

            if (releaseAll)
            {
                if (releaseId.HasValue)
                {
                    this.OnReleaseMeasurement(releaseId.Value);
                }
            }
        }

        /// <summary>
        /// Maps the FDD measurement quantity to its display text; a null quantity, a missing FDD
        /// part or a value outside the three handled cases all give an empty string.
        /// </summary>
        private static string ExtractQuantity(IeIntraFreqMeasQuantity measQuantity)
        {
            string quantity = string.Empty;

            if (measQuantity != null)
            {
                if (measQuantity.OptionalfddintraFreqMeasQuantity_FDD != null)
                {
                    IntraFreqMeasQuantity_FDD tmp = (IntraFreqMeasQuantity_FDD)measQuantity.OptionalfddintraFreqMeasQuantity_FDD;

                    // The switch has no default, so an unlisted enum value falls through with
                    // quantity still empty rather than throwing.
                    switch (tmp)
                    {
                        case IntraFreqMeasQuantity_FDD.RSCPAndEcio:
                            {
                                quantity += FDDIntraFrequencyMeasurementType.RSCPAndEcIo;
                            }
                            break;
                        case IntraFreqMeasQuantity_FDD.RSCP:
                            {
                                quantity += FDDIntraFrequencyMeasurementType.RSCP;
                            }
                            break;
                        case IntraFreqMeasQuantity_FDD.Ecio:
                            {
                                quantity += FDDIntraFrequencyMeasurementType.EcIo;
                            }
                            break;
                    }
                }
            }

            return quantity;
        }

        /// <summary>
        /// Drops every entry whose id matches, removing from all three lists at the same index so
        /// they stay aligned.
        /// </summary>
        private void OnReleaseMeasurement(byte measurementIdentity)
        {
            // Walking backwards means RemoveAt only shifts entries that have already been checked;
            // for example, ids [4,4,7] with id 4 removes index 1 and then index 0, leaving [7].
            for (int i = intraFreqEventId.Count - 1; i >= 0; i--)
            {
                if (intraFreqEventId[i] == measurementIdentity)
                {
                    intraFreqEventCriteria.RemoveAt(i);
                    intraFreqEventType.RemoveAt(i);
                    intraFreqEventId.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// R3 event walker: for each criteria item, every event variant that is present adds one
        /// entry, so one item can add more than one entry.
        /// </summary>
        private void OnIntraFreqMeasurement(string quantity, IEnumerable<IeIntraFreqEventCriteria> events, byte id)
        {
            byte range = 0;

            foreach (IeIntraFreqEventCriteria a in events)
            {
                // Items with no event choice add nothing, though the items after them are still
                // processed.
                if (a.event_ != null)
                {
                    if (a.event_.Optionale1a != null)
                    {
                        IeEvent1a e1a = a.event_.Optionale1a;
                        double hysteresis = a.hysteresis.Hysteresis;
                        range = e1a.reportingRange.ReportingRange;
                        byte w = e1a.w.W;
                        // The threshold value is cast to int and wrapped as "/N dBm"; for example
                        // a value that casts to 2 gives "/2dBm", added to the end of the criteria
                        // by CreateIntraFreqEvent.
                        string threshold = "/" + (int)e1a.reportDeactivationThreshold + "dBm";

                        this.CreateIntraFreqEvent(
                            FDDIntraFrequencyMeasurementType.EnteringTheBestRange, 
                            quantity, 
                            range, 
                            threshold, 
                            w, 
                            hysteresis, 
                            a.timeToTrigger, 
                            id);
                    }

                    // Event 1b carries a range and a weight but no threshold, so its criteria has
                    // no "/...dBm" suffix.
                    if (a.event_.Optionale1b != null)
                    {
                        IeEvent1b e1b = a.event_.Optionale1b;
                        double hysteresis = a.hysteresis.Hysteresis;
                        byte range2 = e1b.reportingRange.ReportingRange;
                        byte w = e1b.w.W;

                        this.CreateIntraFreqEvent(
                            FDDIntraFrequencyMeasurementType.LeavingTheBestRange, 
                            quantity, 
                            range2, 
                            null, 
                            w, 
                            hysteresis,
                            a.timeToTrigger,
                            id);
                    }

                    // Event 1c passes no range or weight, so its criteria holds only the quantity,
                    // hysteresis, threshold and trigger time.
                    if (a.event_.Optionale1c != null)
                    {
                        IeEvent1c e1c = a.event_.Optionale1c;
                        double hysteresis = a.hysteresis.Hysteresis;
                        string threshold = "/" + (int)e1c.replacementActivationThreshold + "dBm";

                        this.CreateIntraFreqEvent(
                            FDDIntraFrequencyMeasurementType.BetterTheBestCell, 
                            quantity, 
                            null, 
                            threshold, 
                            null, 
                            hysteresis,
                            a.timeToTrigger, 
                            id);
                    }

                    // Event 1d has the fewest fields: quantity, hysteresis and trigger time only.
                    if (a.event_.Optionale1d != null)
                    {
                        double hysteresis = a.hysteresis.Hysteresis;

                        this.CreateIntraFreqEvent(
                            FDDIntraFrequencyMeasurementType.BestCellWasChanged,
                            quantity,
                            null,
                            null,
                            null,
                            hysteresis,
                            a.timeToTrigger,
                            id);
                    }
                }
            }
        }

        /// <summary>
        /// R4 version of the event walker; it mirrors the R3 overload field for field and adds the
        /// same entry types.
        /// </summary>
        private void OnIntraFreqMeasurement(string quantity, IEnumerable<IeIntraFreqEventCriteria_r4> events, byte id)
        {
            byte range = 0;

            foreach (IeIntraFreqEventCriteria_r4 a in events)
            {
                if (a.event_ != null)
                {
                    if (a.event_.Optionale1a != null)
                    {
                        IeEvent1a_r4 e1a = a.event_.Optionale1a;
                        double hysteresis = a.hysteresis.Hysteresis;
                        range = e1a.reportingRange.ReportingRange;
                        byte w = e1a.w.W;
                        string threshold = "/" + (int)e1a.reportDeactivationThreshold + "dBm";

                        this.CreateIntraFreqEvent(
                            FDDIntraFrequencyMeasurementType.EnteringTheBestRange,
                            quantity,
                            range,
                            threshold,
                            w,
                            hysteresis,
                            a.timeToTrigger,
                            id);
                    }

                    if (a.event_.Optionale1b != null)
                    {
                        IeEvent1b_r4 e1b = a.event_.Optionale1b;
                        double hysteresis = a.hysteresis.Hysteresis;
                        byte range2 = e1b.reportingRange.ReportingRange;
                        byte w = e1b.w.W;

                        this.CreateIntraFreqEvent(
                            FDDIntraFrequencyMeasurementType.LeavingTheBestRange,
                            quantity,
                            range2,
                            null,
                            w,
                            hysteresis,
                            a.timeToTrigger,
                            id);
                    }

                    if (a.event_.Optionale1c != null)
                    {
                        IeEvent1c e1c = a.event_.Optionale1c;
                        double hysteresis = a.hysteresis.Hysteresis;
                        string threshold = "/" + (int)e1c.replacementActivationThreshold + "dBm";

                        this.CreateIntraFreqEvent(
                            FDDIntraFrequencyMeasurementType.BetterTheBestCell,
                            quantity,
                            null,
                            threshold,
                            null,
                            hysteresis,
                            a.timeToTrigger,
                            id);
                    }

                    if (a.event_.Optionale1d != null)
                    {
                        double hysteresis = a.hysteresis.Hysteresis;

                        this.CreateIntraFreqEvent(
                            FDDIntraFrequencyMeasurementType.BestCellWasChanged,
                            quantity,
                            null,
                            null,
                            null,
                            hysteresis,
                            a.timeToTrigger,
                            id);
                    }
                }
            }
        }

        /// <summary>
        /// R6 version of the event walker; it shares the R4 event 1a and 1b types, so the fields
        /// read and the text produced match the R4 overload.
        /// </summary>
        private void OnIntraFreqMeasurement(string quantity, IEnumerable<IeIntraFreqEventCriteria_r6> events, byte id)
        {
            byte range = 0;

            foreach (IeIntraFreqEventCriteria_r6 a in events)
            {
                if (a.event_ != null)
                {
                    if (a.event_.Optionale1a != null)
                    {
                        IeEvent1a_r4 e1a = a.event_.Optionale1a;
                        double hysteresis = a.hysteresis.Hysteresis;
                        range = e1a.reportingRange.ReportingRange;
                        byte w = e1a.w.W;
                        string threshold = "/" + (int)e1a.reportDeactivationThreshold + "dBm";

                        this.CreateIntraFreqEvent(
                            FDDIntraFrequencyMeasurementType.EnteringTheBestRange,
                            quantity,
                            range,
                            threshold,
                            w,
                            hysteresis,
                            a.timeToTrigger,
                            id);
                    }

                    if (a.event_.Optionale1b != null)
                    {
                        IeEvent1b_r4 e1b = a.event_.Optionale1b;
                        double hysteresis = a.hysteresis.Hysteresis;
                        byte range2 = e1b.reportingRange.ReportingRange;
                        byte w = e1b.w.W;

                        this.CreateIntraFreqEvent(
                            FDDIntraFrequencyMeasurementType.LeavingTheBestRange,
                            quantity,
                            range2,
                            null,
                            w,
                            hysteresis,
                            a.timeToTrigger,
                            id);
                    }

                    if (a.event_.Optionale1c != null)
                    {
                        IeEvent1c e1c = a.event_.Optionale1c;
                        double hysteresis = a.hysteresis.Hysteresis;
                        string threshold = "/" + (int)e1c.replacementActivationThreshold + "dBm";

                        this.CreateIntraFreqEvent(
                            FDDIntraFrequencyMeasurementType.BetterTheBestCell,
                            quantity,
                            null,
                            threshold,
                            null,
                            hysteresis,
                            a.timeToTrigger,
                            id);
                    }

                    if (a.event_.Optionale1d != null)
                    {
                        double hysteresis = a.hysteresis.Hysteresis;

                        this.CreateIntraFreqEvent(
                            FDDIntraFrequencyMeasurementType.BestCellWasChanged,
                            quantity,
                            null,
                            null,
                            null,
                            hysteresis,       
                            a.timeToTrigger,
                            id);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one criteria string and appends one aligned entry to each of the three lists;
        /// parts whose input is null are left out, while hysteresis and trigger time are always
        /// written.
        /// </summary>
        private void CreateIntraFreqEvent(string type, string quantity, byte? range, string threshold, double? w, double hysteresis, TimeToTrigger trigger, byte id)
        {
            string criteria = quantity;

            // The range is in half-dB steps: for example range 6 becomes 6/2.0 = 3.0, giving
            // ">3.0dB"; invariant culture keeps the dot separator on every locale.
            criteria += range.HasValue ? ">" + ((range.Value / 2.0).ToString("F1", CultureInfo.InvariantCulture)) + "dB" : string.Empty;
            // The weight is scaled by a tenth: w 5 gives 0.5 and the text "&W≥0.5dBm".
            criteria += w.HasValue ? "&W≥" + ((w.Value / 10.0).ToString("F1", CultureInfo.InvariantCulture)) + "dBm" : string.Empty;
            // Hysteresis is also in half-dB steps: a value of 4 gives "&Hys=2.0dB".
            criteria += "&" + "Hys=" + (hysteresis / 2.0).ToString("F1", CultureInfo.InvariantCulture) + "dB";
            // The threshold comes already formatted (for example "/2dBm") or is null, in which
            // case nothing is added.
            criteria += threshold ?? string.Empty;
            string triggerText = TimeToTriggerTable.Lookup(trigger);
            // Any "ms" in the table text is removed and one "ms" is added back, so "100ms" and
            // "100" both end up as "TT=100ms".
            triggerText = triggerText.Replace("ms", string.Empty);
            criteria += "&" + "TT=" + triggerText + "ms";
            // All three lists get one item each in the same call; any new path that adds entries
            // must do the same, or OnReleaseMeasurement would remove the wrong rows.
            this.intraFreqEventType.Add(type);
            this.intraFreqEventCriteria.Add(criteria);
            this.intraFreqEventId.Add(id);
        }

        /// <summary>
        /// Empties all three lists and then calls both out-of-context emitters with the timestamp
        /// of the item that caused the reset.
        /// </summary>
        private void ClearEventInfo(UtcTime utcTime)
        {
            this.intraFreqEventType.Clear();
            this.intraFreqEventCriteria.Clear();
            this.intraFreqEventId.Clear();
            this.CreateEventNameOutOfContext(utcTime);
            this.CreateEventCriteriaOutOfContext(utcTime);
        }
    }
}
