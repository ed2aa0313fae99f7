using System;

using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Upload IP service access failure event for one session, with the trigger that was not
    /// received. Its payload type is shared with the service-not-accessible event.
    /// </summary>
    public sealed partial class FtpUploadIPServiceAccessFailureMethodA
        : Event<FtpUploadIPServiceAccessFailureMethodA, NotReceivedTriggerAndSessionIdentity>
    {
        ///<summary>
        ///Returns a <see cref="System.String"/> that represents this instance.
        ///</summary>
        ///<returns>
        ///A <see cref="System.String"/> that represents this instance.
        ///</returns>
        public override string ToString()
        {
            return Value.ToString();
        } // ToString


        /// <summary>
        /// Each getter reads from Value, so Value must be set before any exported property is read.
        /// </summary>
        [ExportedProperty]
        public NotReceivedTrigger NotReceivedTrigger
        {
            get { return Value.NotReceivedTrigger; }
        }


        [ExportedProperty]
        public Int32 SessionIdentity
        {
            get { return Value.SessionIdentity; }
        }


        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            get
            {
                return Value.IsTimeBasedMeasurement;
            } // END: get
        } // IsTimeBasedMeasurement



        /// <summary>
        /// The payload data builds the contract. The descriptor expects a ComplexEventContract
        /// back.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        } // ToContract

    } // FtpUploadIPServiceAccessFailureMethodA
} // NORRIRA.InformationElement
