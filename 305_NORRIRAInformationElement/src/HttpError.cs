namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Represents an HTTP error information element.
    /// </summary>
    public sealed partial class HttpError : Event<HttpError, ErrorCauseAndSessionIdentity>
    {
        #region Object Overrides

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns> A string that represents the current object. </returns>
        public override string ToString()
        {
            return this.Value.ToString();
        }

        #endregion

        #region Accessor Properties

        /// <summary>
        /// Gets the ErrorCause value.
        /// </summary>
        [ExportedProperty]
        public ErrorCause ErrorCause
        {
            get
            {
                return this.Value.ErrorCause;
            }
        }

        /// <summary>
        /// Gets the SessionIdentity value.
        /// </summary>
        [ExportedProperty]
        public int SessionIdentity
        {
            get
            {
                return this.Value.SessionIdentity;
            }
        }

        /// <summary>
        /// Gets the FixedDuration value.
        /// </summary>
        [ExportedProperty]
        public Duration FixedDuration
        {
            get
            {
                return this.Value.FixedDuration;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the HTTP error is a time based measurement.
        /// </summary>
        [ExportedProperty]
        public bool IsTimeBasedMeasurement
        {
            get
            {
                return this.Value.IsTimeBasedMeasurement;
            }
        }

        #endregion

        #region EventBase Overrides

        /// <summary>
        /// Constructs the contract that this information element wraps.
        /// </summary>
        /// <returns>
        /// The information element contract.
        /// </returns>
        protected override InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }

        #endregion
    }
}
