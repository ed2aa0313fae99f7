using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEvent2e_r6
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeHysteresisInterFreq hysteresis { get; internal set; }
        public TimeToTrigger timeToTrigger { get; internal set; }
        public IeReportingCellStatus OptionalreportingCellStatus { get; internal set; }
        public IeNonUsedFreqParameterList_r6 OptionalnonUsedFreqParameterList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                var obj5 = new IeAsn1OptionalBitmap();
                obj5.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlags = obj5;
            }
            {
                var obj6 = new IeHysteresisInterFreq();
                obj6.Decode(frame, cursor, context);
                hysteresis = obj6;
            }
            {
                var value7 = (TimeToTrigger)Convert.ToInt32(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                timeToTrigger = value7;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var obj8 = new IeReportingCellStatus();
                obj8.Decode(frame, cursor, context);
                OptionalreportingCellStatus = obj8;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var obj9 = new IeNonUsedFreqParameterList_r6();
                obj9.Decode(frame, cursor, context);
                OptionalnonUsedFreqParameterList = obj9;
            }

        }
    }
}
