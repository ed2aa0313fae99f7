using System;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Upload setup time event. The duration payload holds a value per method; only DurationMethodB
    /// is exported here, while the transfer time event exports DurationMethodA.
    /// </summary>
    public sealed partial class FtpUploadSetupTimeMethodB : Event<FtpUploadSetupTimeMethodB, MultiMethodDurationValue>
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
        /// Reads from Value like every getter here, so Value must be set before any exported
        /// property is read.
        /// </summary>
        [ExportedProperty]
        public NORRIRA.Business.Duration DurationMethodB
        {
            get
            {
                return Value.DurationMethodB;
            } // END: get
        } // DurationMethodB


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
        /// The payload data builds the contract. The descriptor's FromContract expects a
        /// ComplexEventContract back.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract( this );
        } // ToContract



    } // FtpUploadSetupTimeMethodB
} // NORRIRA.InformationElement
