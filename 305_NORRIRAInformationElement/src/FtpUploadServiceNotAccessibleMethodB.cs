using System;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Upload service-not-accessible event for one session, recorded with the trigger that was not
    /// received. It shares its payload type with the method-A access failure event.
    /// </summary>
    public sealed partial class FtpUploadServiceNotAccessibleMethodB
           : Event<FtpUploadServiceNotAccessibleMethodB, NotReceivedTriggerAndSessionIdentity>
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
        /// Reads straight from Value, as every getter here does, so Value must be set before any
        /// exported property is read.
        /// </summary>
        [ExportedProperty]
        public NotReceivedTrigger NotReceivedTrigger
        {
            get
            {
                return Value.NotReceivedTrigger;
            } // END: get
        } // NotReceivedTrigger


        [ExportedProperty]
        public Int32 SessionIdentity
        {
            get
            {
                return Value.SessionIdentity;
            } // END: get
        } // SessionIdentity


        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            get
            {
                return Value.IsTimeBasedMeasurement;
            } // END: get
        } // IsTimeBasedMeasurement


        /// <summary>
        /// Serialization is left to the payload data. The descriptor casts the stored contract back
        /// to ComplexEventContract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract( this );
        } // ToContract

    } // FtpUploadServiceNotAccessibleMethodB
} // NORRIRA.InformationElement
