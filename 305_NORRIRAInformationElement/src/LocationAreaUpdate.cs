namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Misc;

    /// <summary>
    /// Event reporting a location area update
    /// </summary>
    public sealed partial class LocationAreaUpdate : Event<LocationAreaUpdate, LocationOrRoutingAreaUpdateInformation>
    {
        /// <summary>
        /// Gets the GMM cause
        /// </summary>
        [ExportedProperty]
        public GmmCauseValue? GmmCause
        {
            get
            {
                // The GMM and MM causes are both nullable. A cause the value does not hold reaches
                // consumers as null, not as a default code.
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
                // This is nullable like the causes, so an unknown updating type stays null.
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
                // This is the one exported value that is not nullable, so it always reads true or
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
            // The text comes entirely from the shared information type. A location area update
            // therefore prints the same as a routing area update carrying equal data.
            return this.Value.ToString();
        }
    }
}
