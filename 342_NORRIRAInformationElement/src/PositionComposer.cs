/*
 * Turns individual latitude, longitude and altitude readings into information elements, emitting
 * one only when a value changes or a coordinate enters or leaves context, and derives
 * PositionValid and PositionInvalid transitions from latitude and longitude. Every coordinate
 * element passes through a private Send overload that records it as the latest value and marks
 * that coordinate updated. At the end of composition OnFinalCompose2 checks those flags, builds a
 * combined geographical position from the latest coordinates, sends it and clears the flags, so
 * one position element follows each round of coordinate updates.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentities.PositionLongitude)]
    [ComposesInformationElement(InformationElementIdentities.PositionLatitude)]
    [ComposesInformationElement(InformationElementIdentities.PositionAltitude)]
    [ComposesInformationElement(InformationElementIdentities.PositionGeographicalPosition)]
    [ComposesInformationElement(InformationElementIdentities.PositionPositionValid)]
    [ComposesInformationElement(InformationElementIdentities.PositionPositionInvalid)]
    [ComposerDependency(MessageIdentities.GnssAprioriPositionDataReport)]
    public abstract class PositionComposer : Composer
    {
        /// <summary>
        /// A single flag is shared by latitude and longitude, so PositionValid or PositionInvalid
        /// is sent only on a transition, whichever coordinate causes it.
        /// </summary>
        private bool positionValid;

        /// <summary>
        /// Set by the private Send overloads and cleared after the combined position is sent; they
        /// decide whether OnFinalCompose2 emits anything.
        /// </summary>
        private bool latitudeUpdated;
        private bool longitudeUpdated;
        private bool altitudeUpdated;

        private Altitude latestAltitude;
        private Latitude latestLatitude;
        private Longitude latestLongitude;

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // No coordinate element was sent since the last position element, so the previous
            // position still stands.
            if (!AnyCoordinateChanged())
                return;

            Business.Positioning.GeographicalPosition geographicalPosition = CreateGeographicalPosition();

            GeographicalPosition ie = CreatePositionIe(geographicalPosition, producerInput.UtcTime);

            Send(ie);
            // Cleared after sending; the position element is not one of the tracked coordinate
            // types, so sending it does not set the flags again.
            ResetCoordinateChangeFlags();
        }

        protected void CreateIfChanged(UtcTime utcTime, Business.Positioning.Altitude value)
        {
            // A new element is sent when there is no previous one, when the previous one was out
            // of context, or when the values differ; an in-context altitude equal to the new value
            // sends nothing.
            if (LatestAltitude == null || !LatestAltitude.InContext || LatestAltitude.Value.CompareTo(value) != 0)
            {
                Send(new Altitude(utcTime, ProviderInstanceIdentity, value));
            }
        }

        protected void CreateAltitudeOutOfContext(UtcTime utcTime)
        {
            // Only the transition is reported: a valueless element goes out when the last altitude
            // was in context, so repeated calls send it once.
            if (LatestAltitude != null && LatestAltitude.InContext)
            {
                var ie = new Altitude(utcTime, ProviderInstanceIdentity);
                Send(ie);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, Business.Positioning.Latitude value)
        {
            if (LatestLatitude == null || !LatestLatitude.InContext || LatestLatitude.Value.CompareTo(value) != 0)
            {
                Send(new Latitude(utcTime, ProviderInstanceIdentity, value));

                // Sent after the latitude element; altitude never toggles this flag.
                if (!positionValid)
                {
                    Send(new PositionValid(utcTime, ProviderInstanceIdentity));
                    positionValid = true;
                }
            }
        }

        protected void CreateLatitudeOutOfContext(UtcTime utcTime)
        {
            if (LatestLatitude != null && LatestLatitude.InContext)
            {
                var ie = new Latitude(utcTime, ProviderInstanceIdentity);
                Send(ie);

                // Losing either horizontal coordinate makes the position invalid.
                if (positionValid)
                {
                    Send(new PositionInvalid(utcTime, ProviderInstanceIdentity));
                    positionValid = false;
                }
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, Business.Positioning.Longitude value)
        {
            if (LatestLongitude == null || !LatestLongitude.InContext || LatestLongitude.Value.CompareTo(value) != 0)
            {
                Send(new Longitude(utcTime, ProviderInstanceIdentity, value));

                if (!positionValid)
                {
                    Send(new PositionValid(utcTime, ProviderInstanceIdentity));
                    positionValid = true;
                }
            }
        }

        protected void CreateLongitudeOutOfContext(UtcTime utcTime)
        {
            if (LatestLongitude != null && LatestLongitude.InContext)
            {
                var ie = new Longitude(utcTime, ProviderInstanceIdentity);
                Send(ie);

                if (positionValid)
                {
                    Send(new PositionInvalid(utcTime, ProviderInstanceIdentity));
                    positionValid = false;
                }
            }
        }

        protected Altitude LatestAltitude
        {
            get { return latestAltitude; }
            private set { latestAltitude = value; }
        }

        protected Latitude LatestLatitude
        {
            get { return latestLatitude; }
            private set { latestLatitude = value; }
        }

        protected Longitude LatestLongitude
        {
            get { return latestLongitude; }
            private set { latestLongitude = value; }
        }

        private void Send(Altitude value)
        {
            // The latest element is stored before sending so the next CreateIfChanged compares
            // against it; the cast picks the general Send instead of recursing into this overload.
            LatestAltitude = value;
            Send((InformationElement)value);
            altitudeUpdated = true;
        }

        private void Send(Latitude value)
        {
            LatestLatitude = value;
            Send((InformationElement)value);
            latitudeUpdated = true;
        }

        private void Send(Longitude value)
        {
            LatestLongitude = value;
            Send((InformationElement)value);
            longitudeUpdated = true;
        }

        private Business.Positioning.GeographicalPosition CreateGeographicalPosition()
        {
            // Latitude and longitude must both be present and in context; altitude is added only
            // if it is too. For instance, an in-context latitude with an out-of-context longitude
            // gives a default position, which CreatePositionIe turns into a valueless element.
            if (InformationElement.IsNotNullAndInContext(LatestLatitude) && InformationElement.IsNotNullAndInContext(LatestLongitude))
            {
                if (InformationElement.IsNotNullAndInContext(LatestAltitude))
                    return new Business.Positioning.GeographicalPosition(LatestLatitude.Value, LatestLongitude.Value, LatestAltitude.Value);
                else
                    return new Business.Positioning.GeographicalPosition(LatestLatitude.Value, LatestLongitude.Value);
            }
            else
                return new Business.Positioning.GeographicalPosition();
        }

        private GeographicalPosition CreatePositionIe(Business.Positioning.GeographicalPosition newPosition, UtcTime utcTime)
        {
            // The element carries the position only if it is valid in two dimensions; otherwise
            // the valueless constructor is used.
            if (newPosition.ValidTwoDimensional)
            {
                return new GeographicalPosition(utcTime, ProviderInstanceIdentity, newPosition);
            }
            else
            {
                return new GeographicalPosition(utcTime, ProviderInstanceIdentity);
            }
        }

        private void ResetCoordinateChangeFlags()
        {
            latitudeUpdated = false;
            longitudeUpdated = false;
            altitudeUpdated = false;
        }

        private bool AnyCoordinateChanged()
        {
            return latitudeUpdated || longitudeUpdated || altitudeUpdated;
        }
    }
}
