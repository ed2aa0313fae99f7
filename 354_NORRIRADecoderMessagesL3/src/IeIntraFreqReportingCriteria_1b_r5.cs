/*
 * Decodes intra-frequency reporting criteria consisting of one mandatory periodic reporting info
 * element, handing all bit reading to that element's Decode and keeping the result.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqReportingCriteria_1b_r5
    {
        public IePeriodicReportingInfo_1b periodicReportingInfo_1b { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IePeriodicReportingInfo_1b reportingInfo = new IePeriodicReportingInfo_1b();
            reportingInfo.Decode(frame, cursor, context);
            this.periodicReportingInfo_1b = reportingInfo;
        }
    }
}
