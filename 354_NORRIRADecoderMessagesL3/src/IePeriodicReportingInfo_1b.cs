using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    
    /// <summary>
    /// Representation of the asn.1 sequence type
    ///
    /// PeriodicReportingInfo-1b ::= SEQUENCE 
    ///  reportingAmount           ReportingAmount,
    ///  reportingInterval         ReportingInterval
    /// }
    /// </summary>
    [global::System.SerializableAttribute(), 
     global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePeriodicReportingInfo_1b
    {        
        /// <summary>
        /// Sequence element reportingAmount
        /// </summary>
        public ReportingAmount reportingAmount
        {
            get; internal set;
        }
        
        /// <summary>
        /// Sequence element reportingInterval
        /// </summary>
        public ReportingInterval reportingInterval
        {
            get; internal set;
        }
        
        /// <summary>
        /// Reads two 3-bit fields back to back, 6 bits in all, with the amount before the interval.
        /// Each raw value 0..7 is cast straight to its enum, so the enum member values must equal
        /// the codes in the frame.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Sequence element reportingAmount
            reportingAmount = (ReportingAmount)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            // Sequence element reportingInterval
            reportingInterval = (ReportingInterval)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }
}
