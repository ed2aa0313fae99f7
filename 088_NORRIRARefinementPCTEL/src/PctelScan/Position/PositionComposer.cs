/*
 * Produces altitude, latitude and longitude from PCTEL GPS responses, gated by the latest fix
 * indicator element. When a fix indicator arrives it is stored, and if it is not valid all three
 * values are marked out of context at its time. A decoded GPS response is used only while the
 * stored fix is valid and both coordinates lie farther than CloseToZero from zero. Otherwise the
 * response is dropped without creating anything, so out-of-context values come from the fix
 * indicator path alone.
 */
using Longitude = NORRIRA.Business.Positioning.Longitude;
using Latitude = NORRIRA.Business.Positioning.Latitude;
using System;
using NORRIRA.Business.Positioning;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Utility;
using FixIndicator = NORRIRA.InformationElement.FixIndicator;

namespace NORRIRA.Refinement.PCTEL.PctelScan.Position
{
    [ComposerProducerIdentity(ProducerIdentity.PCTELGpsReceiver)]
    [ComposerProducerIdentity(ProducerIdentity.PctelScanPosition)]
    [ComposerDependency(MessageIdentity.GpsMessageReponse)]
    [ComposerDependency(InformationElementIdentity.FixIndicator)]
    public class PositionComposer : Shared.PositionComposer
    {
        /// <summary>
        /// Absolute bound at or below which a latitude or longitude counts as zero; for example a
        /// latitude of 0.000005 fails the check because 0.000005 is not greater than 0.00001.
        /// </summary>
        const double CloseToZero = 0.00001;
        /// <summary>
        /// Null until the first fix indicator, so GPS responses before it are ignored.
        /// </summary>
        FixIndicator fixIndicator;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                SharedComposerTask,
                ComposerTaskBuilder.Receive<FixIndicator>(ie => ie.IsInformationElement(InformationElementIdentity.FixIndicator), OnPositionFixIndicator),
                ComposerTaskBuilder.Receive<GpsMessageResponse>(msg => msg.IsMessage(MessageIdentity.GpsMessageReponse), OnGpsMessageResponse)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new PositionComposer();
        }

        private void OnGpsMessageResponse(GpsMessageResponse msg)
        {
            if (msg.TryDecodeMessage() && PositionUtility.FixValid(fixIndicator))
            {
                // Altitude is emitted only when both coordinates pass, even though altitude itself
                // is not checked.
                if (IsCoordinatesValid(msg.Latitude, msg.Longitude))
                {
                    CreateIfChanged(msg.UtcTime, msg.Altitude);
                    CreateIfChanged(msg.UtcTime, msg.Latitude);
                    CreateIfChanged(msg.UtcTime, msg.Longitude);
                }
            }
        }

        private void OnPositionFixIndicator(FixIndicator ie)
        {
            fixIndicator = ie;

            if (!PositionUtility.FixValid(fixIndicator))
            {
                CreateAltitudeOutOfContext(ie.UtcTime);
                CreateLatitudeOutOfContext(ie.UtcTime);
                CreateLongitudeOutOfContext(ie.UtcTime);
            }
        }

        static bool IsCoordinatesValid(Latitude latitude, Longitude longitude)
        {
            double? nullableLatitude = latitude.ToDouble();
            double? nullableLongitude = longitude.ToDouble();

            // A coordinate that converts to null makes the whole position invalid.
            if (nullableLatitude.HasValue && nullableLongitude.HasValue)
            {
                return IsCoordinatesValid(nullableLatitude.Value, nullableLongitude.Value);
            }

            return false;
        }

        static bool IsCoordinatesValid(double latitude, double longitude)
        {
            return Math.Abs(latitude) > CloseToZero && Math.Abs(longitude) > CloseToZero;
        }
    }
}
