namespace NORRIRA.InformationElement
{
    using System;
    using System.Linq;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Representation of a FTP download service not accessible - Method A (Run-time) event - information element.
    /// </summary>
    public sealed partial class FtpDownloadServiceNotAccessibleMethodA
                       : Event<FtpDownloadServiceNotAccessibleMethodA, NotReceivedTriggerAndSessionIdentity>
    {
        /// <summary>
        /// Creates a textual representation of the information.
        /// </summary>
        public override string ToString()
        {
            // Delegates to the value; the element adds no text of its own.
            return this.Value.ToString();
        }

        /// <summary>
        /// Cause of transition.
        /// </summary>
        [ExportedProperty]
        public NotReceivedTrigger NotReceivedTrigger
        {
            // A NotReceivedTrigger, as in the access failure events, and not the ReceivedTrigger
            // carried by the cutoff event.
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
        /// Converts the information element to a contract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            // The element passes itself to its data's conversion. The descriptor rebuilds it by
            // casting to ComplexEventContract, so the produced contract must be of that type.
            return this.Value.Data.ToContract(this);
        }
    }
}
