namespace NORRIRA.InformationElement
{
    using System;
    using System.Linq;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Representation of a HTTP post IP-Service Access Failure - Method B (Run-time) event - information element.
    /// </summary>
    public  sealed partial class HttpPostIPServiceAccessFailureMethodB
                         : Event<HttpPostIPServiceAccessFailureMethodB, NotReceivedTriggerAndSessionIdentity>
    {
        /// <summary>
        /// Cause of transition.
        /// </summary>
        [ExportedProperty]
        public NotReceivedTrigger NotReceivedTrigger
        {
            // Shares its value type with the FTP access failure event, so both export the same
            // three fields.
            get { return this.Value.NotReceivedTrigger; }
        }

        /// <summary>
        /// Referred TCP Session Identity.
        /// </summary>
        [ExportedProperty]
        public Int32 SessionIdentity
        {
            get { return this.Value.SessionIdentity; }
        }

        /// <summary>
        /// Flag indicating if event originates from time based measurement mode.
        /// </summary>
        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            // A plain Boolean, so the export always holds true or false.
            get { return this.Value.IsTimeBasedMeasurement; }
        }

        /// <summary>
        /// Creates a textual representation of the information.
        /// </summary>
        public override string ToString()
        {
            // The text is produced by the value alone.
            return this.Value.ToString();
        }

        /// <summary>
        /// Converts the information to a contract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            // The element passes itself to its data's conversion. The descriptor casts back to
            // ComplexEventContract, so the produced contract must be of that type.
            return this.Value.Data.ToContract(this);
        }
    }
}
