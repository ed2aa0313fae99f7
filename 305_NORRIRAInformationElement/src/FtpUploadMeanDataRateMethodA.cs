using System;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Upload mean data rate event for one session. The payload holds throughput for both methods;
    /// this type exports only the method-A figure.
    /// </summary>
    public sealed partial class FtpUploadMeanDataRateMethodA : Event<FtpUploadMeanDataRateMethodA, MultiMethodThroughputValue>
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
        public NORRIRA.Business.Throughput ThroughputMethodA
        {
            get
            {
                return Value.ThroughputMethodA;
            } // END: get
        } // ThroughputMethodA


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

    } // FtpUploadMeanDataRateMethodA
} // NORRIRA.InformationElement
