using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    /// <summary>Ftp Download Setup Time</summary>
    public sealed partial class FtpDownloadSetupTime : NORRIRA.Refinement.InformationElement.Event<FtpDownloadSetupTime, MultiMethodDurationValue>
    {
        /// <Summary>String representation of the information element</Summary>
        public override string ToString()
        {
            // The text comes from the MultiMethodDurationValue, not from this class.
            return Value.ToString();
        }

        /// <summary>Gets the duration for the file download, method A</summary>
        [ExportedProperty]
        public Duration DurationMethodA
        {
            // One value carries both method durations, so one setup-time event reports A and B
            // together.
            get { return Value.DurationMethodA; }
        }

        /// <summary>Gets the duration for the file download, method B</summary>
        [ExportedProperty]
        public Duration DurationMethodB
        {
            get { return Value.DurationMethodB; }
        }

        /// <summary>Gets the session identity</summary>
        [ExportedProperty]
        public Int32 SessionIdentity
        {
            // The same SessionIdentity field appears on the start and not-accessible events.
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
            // FtpDownloadSetupTimeDescriptor casts the contract back to ComplexEventContract.
            return Value.Data.ToContract(this);
        }
    }
}
