using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>Ftp Upload Data Transfer Cutoff</summary>
    public sealed partial class FtpUploadDataTransferCutoff : NORRIRA.Refinement.InformationElement.Event<FtpUploadDataTransferCutoff, ReceivedTriggerAndSessionIdentity>
    {
        /// <Summary>String representation of the information element</Summary>
        public override string ToString()
        {
            // Text comes from the ReceivedTriggerAndSessionIdentity value.
            return Value.ToString();
        }

        /// <summary>Gets the "received" trigger</summary>
        [ExportedProperty]
        public ReceivedTrigger ReceivedTrigger
        {
            // The cutoff carries a received trigger, where the download not-accessible event
            // carries a not-received one.
            get { return Value.ReceivedTrigger; }
        }

        /// <summary>Gets the session identity</summary>
        [ExportedProperty]
        public Int32 SessionIdentity
        {
            // The same session field as the other upload and download events.
            get { return Value.SessionIdentity; }
        }

        /// <summary>Gets whether the measurement is a time-based measurement or location-based measurement (false equals location-based measurement).</summary>
        /// <remarks>When the measurement is a time-based measurement, it means that the data captured for this measurement is more strongly related to time than it is to any specific geographic location.</remarks>
        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            // False means location-based.
            get { return Value.IsTimeBasedMeasurement; }
        }

        ///<Summary>Convert InformationElement to a contract that can be sent to external interfaces.</Summary>
        protected override InformationElementContract ToContract()
        {
            // The descriptor casts the result back to ComplexEventContract.
            return Value.Data.ToContract(this);
        }
    }
}
