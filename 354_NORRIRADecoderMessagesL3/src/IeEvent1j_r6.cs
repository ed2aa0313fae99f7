using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEvent1j_r6
    {
        public ReplacementActivationThreshold replacementActivationThreshold
        {
            get;
            internal set;
        }
        public ReportingAmount reportingAmount
        {
            get;
            internal set;
        }
        public ReportingInterval reportingInterval
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            replacementActivationThreshold = (ReplacementActivationThreshold)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            reportingAmount = (ReportingAmount)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            reportingInterval = (ReportingInterval)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }
}
