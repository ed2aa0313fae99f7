namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Misc;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Event reporting a routing area update
    /// </summary>
    public sealed partial class RoutingAreaUpdate : Event<RoutingAreaUpdate, LocationOrRoutingAreaUpdateInformation>
    {
        /// <summary>
        /// Gets the GMM cause
        /// </summary>
        [ExportedProperty]
        public GmmCauseValue? GmmCause
        {
            get
            {
                // Nullable: a routing area update without a GMM cause exposes null, not a default
                // code.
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
                // The MM cause is also nullable and stays null when absent.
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
            // Printing relies only on the shared information type. Equal data prints the same as a
            // location area update.
            return this.Value.ToString();
        }
    }
}
