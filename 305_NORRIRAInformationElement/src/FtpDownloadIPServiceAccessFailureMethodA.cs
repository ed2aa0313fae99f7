namespace NORRIRA.InformationElement
{
    using System;
    using System.Linq;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Representation of a FTP download IP-Service Access Failure - Method A (Run-time) event - information element.
    /// </summary>
    public sealed partial class FtpDownloadIPServiceAccessFailureMethodA
                       : Event<FtpDownloadIPServiceAccessFailureMethodA, NotReceivedTriggerAndSessionIdentity>
    {
        /// <summary>
        /// Creates a textual representation of the information.
        /// </summary>
        public override string ToString()
        {
            // The text is taken from the value as is; the element adds nothing of its own.
            return this.Value.ToString();
        }

        /// <summary>
        /// Cause of transition.
        /// </summary>
        [ExportedProperty]
        public NotReceivedTrigger NotReceivedTrigger
        {
            // Failure events carry a NotReceivedTrigger, while the cutoff event carries a
            // ReceivedTrigger. Session identity and the time-based flag are common to both.
            get { return this.Value.NotReceivedTrigger; }
        }

        /// <summary>
        /// Referred TCP Session Identity.
        /// </summary>
        [ExportedProperty]
        public Int32 SessionIdentity
        {
            // Read from the value on each call; the element stores no session number of its own.
            get { return this.Value.SessionIdentity; }
        }
         
        /// <summary>
        /// Flag indicating if event originates from time based measurement mode.
        /// </summary>
        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            get { return this.Value.IsTimeBasedMeasurement; }
        }

        /// <summary>
        /// Converts the information element to a contract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            // The element is handed to its data's conversion. The descriptor rebuilds it with a
            // cast to ComplexEventContract, so the produced contract must be of that type.
            return this.Value.Data.ToContract(this);
        }
    }
}
