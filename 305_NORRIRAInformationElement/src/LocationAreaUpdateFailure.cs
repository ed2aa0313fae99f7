namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Misc;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Event reporting a failed location area update
    /// </summary>
    public sealed partial class LocationAreaUpdateFailure : Event<LocationAreaUpdateFailure, LocationOrRoutingAreaUpdateInformation>
    {
        /// <summary>
        /// Gets the GMM cause
        /// </summary>
        [ExportedProperty]
        public GmmCauseValue? GmmCause
        {
            get
            {
                // Nullable, so a failure without a GMM cause exposes null here rather than a
                // made-up value.
                return this.Value.GmmCause;
            }
        }

        /// <summary>
        /// Gets the MM cause
        /// </summary>
        [ExportedProperty]
        public MmCauseValue? MmCause
        {
            get
            {
                return this.Value.MmCause;
            }
        }

        /// <summary>
        /// Gets the location updating type
        /// </summary>
        [ExportedProperty]
        public LocationUpdatingTypeValue? LocationUpdatingType
        {
            get
            {
                // This stays null when the updating type is not known for this failure.
                return this.Value.LocationUpdatingType;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the update was combined
        /// </summary>
        [ExportedProperty]
        public bool CombinedUpdating
        {
            get
            {
                // This is not nullable, so every failure reports combined updating as true or
                // false.
                return this.Value.CombinedUpdating;
            }
        }

        /// <summary>
        /// Converts into a string
        /// </summary>
        /// <returns>The string representation</returns>
        public override string ToString()
        {
            // The text is the same as for a successful update with equal data, because both events
            // print only Value. Only the event type tells them apart.
            return this.Value.ToString();
        }
    }
}
