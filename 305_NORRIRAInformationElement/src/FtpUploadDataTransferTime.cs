using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    /// <summary>Ftp Upload Data Transfer Time</summary>
    public sealed partial class FtpUploadDataTransferTime : NORRIRA.Refinement.InformationElement.Event<FtpUploadDataTransferTime, MultiMethodDurationValue>
    {
        /// <Summary>String representation of the information element</Summary>
        public override string ToString()
        {
            // Text comes from the MultiMethodDurationValue, the same value type as download setup
            // time.
            return Value.ToString();
        }

        /// <summary>Gets the duration for the file upload, method A</summary>
        [ExportedProperty]
        public Duration DurationMethodA
        {
            // Both method durations travel in one value, so one event reports A and B.
            get { return Value.DurationMethodA; }
        }

        /// <summary>Gets the duration for the file upload, method B</summary>
        [ExportedProperty]
        public Duration DurationMethodB
        {
            get { return Value.DurationMethodB; }
        }

        /// <summary>Gets the session identity</summary>
        [ExportedProperty]
        public Int32 SessionIdentity
        {
            // Shared session field with the cutoff event.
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
