using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeEvent2e_r10
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeHysteresisInterFreq hysteresis
        {
            get;
            internal set;
        }

        public TimeToTrigger timeToTrigger
        {
            get;
            internal set;
        }

        public IeReportingCellStatus_r10 OptionalreportingCellStatus
        {
            get;
            internal set;
        }

        public IeNonUsedFreqParameterList_r10 OptionalnonUsedFreqParameterList
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsTmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsTmp.Decode(frame, cursor, context,2);
            BitmapOfOptionalFlags = BitmapOfOptionalFlagsTmp;
            IeHysteresisInterFreq hysteresisTmp = new IeHysteresisInterFreq();
            hysteresisTmp.Decode(frame, cursor, context);
            hysteresis = hysteresisTmp;
            TimeToTrigger timeToTriggerTmp;
            timeToTriggerTmp = (TimeToTrigger) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 4);
            timeToTrigger = timeToTriggerTmp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeReportingCellStatus_r10 OptionalreportingCellStatusTmp = new IeReportingCellStatus_r10();
                OptionalreportingCellStatusTmp.Decode(frame, cursor, context); 
                OptionalreportingCellStatus = OptionalreportingCellStatusTmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeNonUsedFreqParameterList_r10 OptionalnonUsedFreqParameterListTmp = new IeNonUsedFreqParameterList_r10();
                OptionalnonUsedFreqParameterListTmp.Decode(frame, cursor, context); 
                OptionalnonUsedFreqParameterList = OptionalnonUsedFreqParameterListTmp;
            }

        }
    }
}
