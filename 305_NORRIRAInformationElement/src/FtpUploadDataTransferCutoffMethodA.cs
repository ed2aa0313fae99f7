using System;

using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Upload data transfer cutoff event, carrying the trigger that was received and the session it
    /// belongs to.
    /// </summary>
    public sealed partial class FtpUploadDataTransferCutoffMethodA : Event<FtpUploadDataTransferCutoffMethodA, ReceivedTriggerAndSessionIdentity>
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
        /// Each getter reads straight from Value, so Value must be set before any exported property
        /// is read.
        /// </summary>
        [ExportedProperty]
        public ReceivedTrigger ReceivedTrigger
        {
            get { return Value.ReceivedTrigger; }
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
        /// The payload data builds the contract. The descriptor rebuilds the event by casting it to
        /// ComplexEventContract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract( this );
        } // ToContract

    } // FtpUploadDataTransferCutoffMethodA
} // NORRIRA.InformationElement
