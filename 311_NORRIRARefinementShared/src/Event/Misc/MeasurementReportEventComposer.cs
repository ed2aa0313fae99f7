/*
 * Turns each decoded MeasurementReport message into measurement-report events. OnActivate
 * registers one receive task that routes matching messages to OnMeasurementReport.
 * OnMeasurementReport decodes the message, pulls its list of event-result blocks, and hands each
 * block to GenerateMeasurementEvents. That method raises one event per populated result kind,
 * stamped with the message's UtcTime. No state is kept between messages, so every report is
 * handled on its own.
 */
namespace NORRIRA.Refinement.Shared.Event.Misc
{
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.Event.Misc;

    [ComposerProducerIdentityAttribute(IdentityRepository.ProducerIdentity.L3Signaling)]
    [ComposerDependencyAttribute(IdentityRepository.MessageIdentity.MeasurementReport)]
    public sealed class MeasurementReportEventComposer : NORRIRA.InformationElement.MeasurementReportEventComposer
    {
        /// <summary>
        /// Only MeasurementReport inputs whose identity matches pass the filter; anything else
        /// never reaches the handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<MeasurementReport>
                (
                    msg => msg.IsMessage(IdentityRepository.MessageIdentity.MeasurementReport),
                    this.OnMeasurementReport
                );
        }

        /// <summary>
        /// The class has no fields, so a new instance carries nothing over from the one it
        /// replaces.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new MeasurementReportEventComposer();
        }

        private void OnMeasurementReport(MeasurementReport msg)
        {
            // A message that fails to decode produces no events at all.
            if (msg.TryDecodeMessage())
            {
                IReadOnlyList<IeEventResults> eventResultsList = ExtendsMeasurementReport.GetEventResults(msg);
                // A null list means there are no event results and is skipped; an empty list
                // simply loops zero times.
                if (eventResultsList != null)
                {
                    foreach (IeEventResults ie in eventResultsList)
                    {
                        this.GenerateMeasurementEvents(msg.UtcTime, ie);
                    }
                }
            }
        }

        /// <summary>
        /// Each optional block is checked on its own, so one IeEventResults can raise several
        /// events with the same time; for example, a block holding both intra-frequency and
        /// traffic-volume results raises a type 1 and a type 4 report.
        /// </summary>
        private void GenerateMeasurementEvents(UtcTime time, IeEventResults ie)
        {
            if (ie != null)
            {
                if (ie.OptionalintraFreqEventResults != null)
                {
                    this.CreateMeasurementReport1(time, ie.OptionalintraFreqEventResults.eventID);
                }
                if (ie.OptionalinterFreqEventResults != null)
                {
                    this.CreateMeasurementReport2(time, ie.OptionalinterFreqEventResults.eventID);
                }
                if (ie.OptionalinterRATEventResults != null)
                {
                    this.CreateMeasurementReport3(time, ie.OptionalinterRATEventResults.eventID);
                }
                if (ie.OptionaltrafficVolumeEventResults != null)
                {
                    this.CreateMeasurementReport4(time, ie.OptionaltrafficVolumeEventResults.trafficVolumeEventIdentity);
                }
                if (ie.OptionalqualityEventResults != null)
                {
                    // Quality results always report MeasurementReportType5.Undefined; nothing from
                    // the quality block is read.
                    this.CreateMeasurementReport5(time, MeasurementReportType5.Undefined);
                }
                if (ie.Optionalue_InternalEventResults != null)
                {
                    // The decoded choice value is cast by number, so the MeasurementReportType6
                    // numbering must line up with the decoder's numbering; the same holds for type
                    // 7 below.
                    this.CreateMeasurementReport6(time, (MeasurementReportType6)ie.Optionalue_InternalEventResults._choice_2);
                }
                if (ie.Optionalue_positioning_MeasurementEventResults != null)
                {
                    this.CreateMeasurementReport7(time, (MeasurementReportType7)ie.Optionalue_positioning_MeasurementEventResults._choice_2);
                }
            }
        }
    }
}
