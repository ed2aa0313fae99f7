namespace NORRIRA.InformationElement
{
    using System;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Representation of a FTP download setup time (method A) event - information element.
    /// </summary>
    public sealed partial class FtpDownloadSetupTimeMethodA
                       : Event<FtpDownloadSetupTimeMethodA, MultiMethodDurationValue>
    {
        /// <summary>
        /// Creates a textual representation of the information.
        /// </summary>
        public override string ToString()
        {
            // Text is taken from the value unchanged.
            return this.Value.ToString();
        }

        /// <summary>
        /// Gets the sampled duration.
        /// </summary>
        [ExportedProperty]
        public Duration DurationMethodA
        {
            // Only the method A duration is exported.
            get { return this.Value.DurationMethodA; }
        }

        /// <summary>
        /// Gets the reference to the TCP session.
        /// </summary>
        [ExportedProperty]
        public Int32 SessionIdentity
        {
            get { return this.Value.SessionIdentity; }
        }

        /// <summary>
        /// Gets the flag if the duration originates from a time based measurement.
        /// </summary>
        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            // Non-nullable, so the exported flag is always true or false.
            get { return this.Value.IsTimeBasedMeasurement; }
        }

        /// <summary>
        /// Converts the information element to the equivalent contract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            // The element hands itself to its data's conversion. Its descriptor casts the stored
            // form back to ComplexEventContract, so the produced contract must be of that type.
            return this.Value.Data.ToContract(this);
        }
    }
}
