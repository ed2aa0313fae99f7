using System;

using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Upload data transfer time event. It shares the multi-method duration payload with the setup
    /// time event but exports only DurationMethodA.
    /// </summary>
    public sealed partial class FtpUploadDataTransferTimeMethodA : Event<FtpUploadDataTransferTimeMethodA, MultiMethodDurationValue>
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
        public NORRIRA.Business.Duration DurationMethodA
        {
            get
            {
                return Value.DurationMethodA;
            } // END: get
        } // DurationMethodA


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
        /// Serialization is left to the payload data. The descriptor's FromContract casts the
        /// result back to ComplexEventContract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract( this );
        } // ToContract
    } // FtpUploadDataTransferTimeMethodA
} // NORRIRA.InformationElement
