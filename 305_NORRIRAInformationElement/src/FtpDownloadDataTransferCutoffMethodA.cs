namespace NORRIRA.InformationElement
{
    using System;
    using System.Linq;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.InformationElement.Internal;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Representation of a FTP download Data transfer cutoff method A (Run-time) event - information element.
    /// </summary>
    public sealed partial class FtpDownloadDataTransferCutoffMethodA
                       : Event<FtpDownloadDataTransferCutoffMethodA, ReceivedTriggerAndSessionIdentity>
    {
        /// <summary>
        /// Creates a textual representation of the information.
        /// </summary>
        public override string ToString()
        {
            // The text comes entirely from the value, so two events holding equal values print the
            // same.
            return this.Value.ToString();
        }

        /// <summary>
        /// Cause of transition.
        /// </summary>
        [ExportedProperty]
        public ReceivedTrigger ReceivedTrigger
        {
            // Exported getters read from Value on every call; the element keeps no copy of these
            // fields itself.
            get { return this.Value.ReceivedTrigger; }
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
            get { return this.Value.IsTimeBasedMeasurement; }
        }

        /// <summary>
        /// Converts the information to a contract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            // The element passes itself to the conversion on its value's data. The descriptor
            // rebuilds it by casting to ComplexEventContract, so the contract made here must be of
            // that type.
            return this.Value.Data.ToContract(this);
        }
    }
}
