/*
 * Emits altitude, latitude and longitude from decoded GPS data messages while the latest
 * Norrira_88_Position_2 fix indicator passes PositionUtility.FixValid. Unlike the other position
 * composers here, the fix handler applies FixValid itself and marks all three values out of
 * context when it fails. The GPS handler does not emit out-of-context records: it simply skips
 * messages that have a bad fix or near-zero coordinates.
 */
using Longitude = NORRIRA.Business.Positioning.Longitude;
using Latitude = NORRIRA.Business.Positioning.Latitude;
using Altitude = NORRIRA.Business.Positioning.Altitude;
using System;

using NORRIRA.Business;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Utility;
using NORRIRA.Refinement.Shared;
using FixIndicator = NORRIRA.InformationElement.FixIndicator;

namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Position
{
    [ComposerProducerIdentity(Identities.PctelApiSpeed)]
    [ComposerDependency(MessageId.GpsData)]
    [ComposerDependency(InformationElementId.Norrira_88_Position_2)]
    public class PositionComposer : NORRIRA.Refinement.Shared.PositionComposer
    {
        FixIndicator fixIndicator = null;
        /// <summary>
        /// Threshold for IsCoordinatesValid, in decimal degrees: a latitude of 0.000005 counts as
        /// zero, while 0.00002 does not.
        /// </summary>
        const double CloseToZero = 0.00001;

        protected override IComposerTask OnActivate()
        {

            return ComposerTaskBuilder.Choice
            (
                SharedComposerTask,

                ComposerTaskBuilder.Receive<FixIndicator>
                (
                    ie => ie.IsInformationElement(InformationElementId.Norrira_88_Position_2),
                    OnPositionFixIndicator
                ),

                ComposerTaskBuilder.Receive<PctelApiGpsDataMessage>
                (
                    msg => msg.IsMessage(MessageId.GpsData),
                    OnPctelApiGpsData
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {

            return new PositionComposer();
        }

        void OnPositionFixIndicator(FixIndicator ie)
        {

            fixIndicator = ie;
            // All three outputs are invalidated together, each stamped with the indicator's time.
            if (!PositionUtility.FixValid(fixIndicator))
            {
                CreateAltitudeOutOfContext(ie.UtcTime);
                CreateLatitudeOutOfContext(ie.UtcTime);
                CreateLongitudeOutOfContext(ie.UtcTime);
            }
        }

        void OnPctelApiGpsData(PctelApiGpsDataMessage msg)
        {

            // The && chain evaluates left to right, so the coordinates are read only after a
            // successful decode and a valid fix.
            if ((msg.TryDecodeMessage()) &&
                PositionUtility.FixValid(fixIndicator) &&
                IsCoordinatesValid(msg.Latitude,msg.Longitude))
            {
                Altitude altitude = new Altitude(msg.Altitude, Unit.Meter);
                Latitude latitude = new Latitude(msg.Latitude, Unit.DecimalDegree);
                Longitude longitude = new Longitude(msg.Longitude, Unit.DecimalDegree);

                CreateIfChanged(msg.UtcTime,altitude);
                CreateIfChanged(msg.UtcTime,latitude);
                CreateIfChanged(msg.UtcTime,longitude);
            }




        }

        static bool IsCoordinatesValid(double latitude, double longitude)
        {

            // Both coordinates must exceed the threshold. Latitude 51.5 with longitude 0.000003 is
            // rejected, so a fix lying within 0.00001 degrees of the equator or the prime meridian
            // is dropped.
            return Math.Abs(latitude) > CloseToZero && Math.Abs(longitude) > CloseToZero;
        }
    }
}
