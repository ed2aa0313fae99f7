/*
 * Turns the GPS quality indicator of decoded NMEA GGA sentences into the shared QualityIndicator
 * value. OnActivate offers a choice between the inherited shared task and a receiver that accepts
 * only GGA messages. Each accepted message is decoded. An Invalid indicator is reported as out of
 * context at the message's UTC time. Any other indicator is mapped case by case and passed, with
 * that time, to the base class's CreateIfChanged. OnCreateDefault returns a new instance of this
 * NMEA subclass.
 */
using NORRIRA.Business.Positioning;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Position;
using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using System;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.NMEA.Position
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.NMEA)]
    [ComposerDependencyAttribute(MessageIdentity.NMEA_GGA)]
    [CLSCompliant(false)]
    public class QualityIndicatorComposer : Refinement.Shared.QualityIndicatorComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<GlobalPositioningSystemFixData>(
                delegate(IIdentifiable message) { return message.IsMessage(MessageIdentity.NMEA_GGA); }, (GlobalPositioningSystemFixData message) =>
                {
                    // Messages that fail to decode or carry no quality indicator are dropped
                    // silently, since neither CreateOutOfContext nor CreateIfChanged is called for
                    // them.
                    if (message.TryDecodeMessage() && (message.GpsQualityIndicator != null))
                    {
                        GpsQualityIndicator? indicator = message.GpsQualityIndicator;
                        // Invalid is handled before the mapping and returns early, so it produces
                        // only an out-of-context mark and no QualityIndicator value.
                        if (indicator.Value == GpsQualityIndicator.Invalid)
                        {
                            base.CreateOutOfContext(message.UtcTime);
                            return;
                        }
                        QualityIndicator quality = default(QualityIndicator);
                        // The null case was excluded above, so GetValueOrDefault here yields the
                        // same value as indicator.Value.
                        switch (indicator.GetValueOrDefault())
                        {
                            case GpsQualityIndicator.DifferentialSBAS:
                                quality = QualityIndicator.DifferentialSBAS;
                                break;

                            case GpsQualityIndicator.DifferentialGPS:
                                quality = QualityIndicator.DifferentialGPS;
                                break;

                            case GpsQualityIndicator.FixedRTK:
                                quality = QualityIndicator.FixedRTK;
                                break;

                            case GpsQualityIndicator.FloatRTK:
                                quality = QualityIndicator.RTKFloat;
                                break;

                            case GpsQualityIndicator.ManualInput:
                                quality = QualityIndicator.ManualInput;
                                break;

                            case GpsQualityIndicator.PPS:
                                quality = QualityIndicator.PPS;
                                break;

                            case GpsQualityIndicator.Simulation:
                                quality = QualityIndicator.Simulation;
                                break;

                            case GpsQualityIndicator.SPS:
                                quality = QualityIndicator.SPS;
                                break;

                            // An indicator not listed above leaves quality at
                            // default(QualityIndicator), and that value is still passed to
                            // CreateIfChanged below.
                            default:
                                break;
                        }
                        base.CreateIfChanged(message.UtcTime, quality);
                    }
                }));
        }

        protected override IComposer OnCreateDefault()
        {
            return new Refinement.NMEA.Position.QualityIndicatorComposer();
        }
    }
}
