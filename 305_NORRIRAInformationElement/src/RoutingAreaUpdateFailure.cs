namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Misc;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Event reporting a failed routing area update
    /// </summary>
    public sealed partial class RoutingAreaUpdateFailure : Event<RoutingAreaUpdateFailure, LocationOrRoutingAreaUpdateInformation>
    {
        /// <summary>
        /// Gets the GMM cause
        /// </summary>
        [ExportedProperty]
        public GmmCauseValue? GmmCause
        {
            get
            {
                // Null when the failure carries no GMM cause.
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
                // Null when the failure carries no MM cause.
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
                // This is not nullable, so it always reports true or false.
                return this.Value.CombinedUpdating;
            }
        }

        /// <summary>
        /// Converts into a string
        /// </summary>
        /// <returns>The string representation</returns>
        public override string ToString()
        {
            // The text matches a successful routing area update with equal data, because both
            // events print only Value.
            return this.Value.ToString();
        }
    }
}
