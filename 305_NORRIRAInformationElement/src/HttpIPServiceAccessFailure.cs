namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Represents the HTTP failure informaiton element.
    /// </summary>
    public sealed partial class HttpIPServiceAccessFailure : Event<HttpIPServiceAccessFailure, NotReceivedTriggerAndSessionIdentity>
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
        /// Gets the NotReceivedTrigger value.
        /// </summary>
        [ExportedProperty]
        public NotReceivedTrigger NotReceivedTrigger
        {
            get
            {
                return this.Value.NotReceivedTrigger;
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
        /// Gets a value indicating whether the file size and service access failure is a time based measurement.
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
