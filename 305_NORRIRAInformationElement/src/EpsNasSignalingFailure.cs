namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The EpsNasSignalingFailure InformationElement.
    /// </summary>
    public sealed partial class EpsNasSignalingFailure : Event<EpsNasSignalingFailure, EpsNasSignalingFailureValue>
    {
        /// <summary>
        /// Gets the EpsNasSignalingFailureValue of the InformationElement.
        /// </summary>
        [ExportedProperty]
        public EpsNasSignalingFailureValue EpsNasSignalingFailureValue
        {
            get
            {
                return this.Value;
            }
        }

        /// <summary>
        /// Gets a human readable representation of the value.
        /// </summary>
        /// <returns>The value as a string.</returns>
        public override string ToString()
        {
            return this.Value.StringValue();
        }
    }
}
