namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Represents a FTP download data transfer time according to method A (Run-time) event - information element.
    /// </summary>
    public sealed partial class FtpDownloadDataTransferTimeMethodA
                       : Event<FtpDownloadDataTransferTimeMethodA, MultiMethodDurationValue>
    {
        /// <summary>
        /// Creates a textual representation of the information.
        /// </summary>
        public override string ToString()
        {
            // Delegates to the value, so the text changes only when the value's own formatting
            // changes.
            return this.Value.ToString();
        }

        /// <summary>
        /// Gets the method A sampled duration.
        /// </summary>
        [ExportedProperty]
        public Duration DurationMethodA
        {
            // Only the method A duration is exported from the value.
            get { return this.Value.DurationMethodA; }
        }

        /// <summary>
        /// Gets the TCP session identity.
        /// </summary>
        [ExportedProperty]
        public Int32 SessionIdentity
        {
            get { return this.Value.SessionIdentity; }
        }

        /// <summary>
        /// Gets the flag if the duration has commenced due to the expiration of a timer specifically set for time-beased measurements.
        /// </summary>
        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            // A plain Boolean, so the export always holds true or false, never an empty entry.
            get { return this.Value.IsTimeBasedMeasurement; }
        }

        /// <summary>
        /// Converts the information to the equivalent contract object.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            // The element passes itself to its data's conversion. The descriptor casts the stored
            // form back to ComplexEventContract, so both sides must use that type.
            return this.Value.Data.ToContract(this);
        }
    }
}
