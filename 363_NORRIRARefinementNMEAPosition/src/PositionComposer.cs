/*
 * Publishes altitude, latitude and longitude from three NMEA message types, layered on the shared
 * position composer. A FixValidator, fed by dependency information elements, holds fix validity,
 * and each handler checks it together with the message's own status field. Only when both indicate
 * no fix do the affected outputs go out of context; otherwise each present field goes to
 * CreateIfChanged. CheckIfValid, the validator callback, ends all three outputs whenever the
 * validator reports an invalid fix.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.Business.Positioning;
using NORRIRA.InformationElement.Position;

namespace NORRIRA.Refinement.NMEA.Position
{
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentities.ModeIndicatorInformationElementType)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentities.DateTimeHighResolutionInformationElementType)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentities.GeographicPositionLatitudeLongitudeMessageType)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentities.GpsFixDataMessageType)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentities.RecommendedMinimumSpecificGpsDataTransitMessageType)]
    [CLSCompliant(false)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Norrira)]
    public class PositionComposer : Shared.PositionComposer
    {
        private readonly FixValidator validator = new FixValidator();

        protected override IComposerTask OnActivate()
        {
            // SharedComposerTask is part of the Choice so base-class inputs keep being handled
            // alongside the validator and the NMEA messages.
            return ComposerTaskBuilder.Choice(
                    SharedComposerTask,
                    validator.HandleInformationElements(CheckIfValid),
                    ComposerTaskBuilder.Receive<GlobalPositioningSystemFixData>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentities.GpsFixDataMessageType),
                        OnNmeaGlobalPositioningSystemFixData),
                    ComposerTaskBuilder.Receive<GeographicPositionLatitudeLongitude>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentities.GeographicPositionLatitudeLongitudeMessageType),
                        OnNmeaGeographicPositionLatitudeLongitude),
                    ComposerTaskBuilder.Receive<RecommendedMinimumSpecificGpsTransitData>(
                        message => message.IsMessage(NORRIRA.IdentityRepository.MessageIdentities.RecommendedMinimumSpecificGpsDataTransitMessageType),
                        OnNmeaRecommendedMinimumSpecificGpsTransitData));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new PositionComposer();
        }

        private void CheckIfValid(UtcTime utcTime)
        {
            // Only the loss of validity is acted on. A valid state publishes nothing until a
            // message brings values.
            if(!validator.ValidFix)
            {
                CreateAltitudeOutOfContext(utcTime);
                CreateLatitudeOutOfContext(utcTime);
                CreateLongitudeOutOfContext(utcTime);
            }
        }

        private void OnNmeaGlobalPositioningSystemFixData(GlobalPositioningSystemFixData msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Both conditions must hold to go out of context. For example, ValidFix false with an
            // indicator other than FixNotAvailable still publishes the message's fields.
            if (!validator.ValidFix && (msg.GpsQualityIndicator == null || msg.GpsQualityIndicator.Value == GpsQualityIndicator.FixNotAvailable))
            {
                CreateAltitudeOutOfContext(msg.UtcTime);
                CreateLatitudeOutOfContext(msg.UtcTime);
                CreateLongitudeOutOfContext(msg.UtcTime);
            }
            else
            {
                // Altitude is published independently of the coordinates whenever the antenna
                // height is present.
                if (msg.AntennaHeight !=  null)
                {
                    this.CreateIfChanged(msg.UtcTime, msg.AntennaHeight);
                }
                // Latitude and longitude are published only as a pair, so a message carrying just
                // one of them leaves both outputs unchanged.
                if (msg.Latitude != null && msg.Longitude != null)
                {
                    this.CreateIfChanged(msg.UtcTime, msg.Latitude);
                    this.CreateIfChanged(msg.UtcTime, msg.Longitude);
                }
            }
        }

        private void OnNmeaGeographicPositionLatitudeLongitude(GeographicPositionLatitudeLongitude msg)
        {
            if (!msg.TryDecodeMessage()) { return; }
            
            // Same rule as the fix data handler, with the Active flag in place of the quality
            // indicator. Altitude is left untouched by this message.
            if (!validator.ValidFix && (msg.Active == null || !msg.Active.Value))
            {
                CreateLatitudeOutOfContext(msg.UtcTime);
                CreateLongitudeOutOfContext(msg.UtcTime);
            }
            else
            {
                // Unlike the fix data handler, each coordinate is published on its own when
                // present.
                if (msg.Latitude != null)
                {
                    CreateIfChanged(msg.UtcTime, msg.Latitude);
                }
                if (msg.Longitude != null)
                {
                    CreateIfChanged(msg.UtcTime, msg.Longitude);
                }
            }
        }

        private void OnNmeaRecommendedMinimumSpecificGpsTransitData(RecommendedMinimumSpecificGpsTransitData msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Mirrors the latitude/longitude handler: an invalid fix with a missing or false
            // Active flag ends latitude and longitude, and altitude is left untouched.
            if (!validator.ValidFix && (msg.Active == null || !msg.Active.Value))
            {
                CreateLatitudeOutOfContext(msg.UtcTime);
                CreateLongitudeOutOfContext(msg.UtcTime);
            }
            else
            {
                if (msg.Latitude != null)
                {
                    CreateIfChanged(msg.UtcTime, msg.Latitude);
                }
                if (msg.Longitude != null)
                {
                    CreateIfChanged(msg.UtcTime, msg.Longitude);
                }
            }
        }
    }
}
