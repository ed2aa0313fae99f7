using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
#pragma warning disable
    [global::System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellDCH_ReportCriteria
    {
        public byte _choice_2 { get; internal set; }
        public IeIntraFreqReportingCriteria OptionalintraFreqReportingCriteria { get; internal set; }
        public IePeriodicalReportingCriteria OptionalperiodicalReportingCriteria { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            {
                this._choice_2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                if (this._choice_2 == 0)
                {
                    IeIntraFreqReportingCriteria tmpintraFreqReportingCriteria = new IeIntraFreqReportingCriteria();
                    tmpintraFreqReportingCriteria.Decode(frame, cursor, context);
                    this.OptionalintraFreqReportingCriteria = tmpintraFreqReportingCriteria;
                }
                else if (this._choice_2 == 1)
                {
                    IePeriodicalReportingCriteria tmpperiodicalReportingCriteria = new IePeriodicalReportingCriteria();
                    tmpperiodicalReportingCriteria.Decode(frame, cursor, context);
                    this.OptionalperiodicalReportingCriteria = tmpperiodicalReportingCriteria;
                }
            }
        }
        public IeCellDCH_ReportCriteria() { }
    }
#pragma warning restore
}
