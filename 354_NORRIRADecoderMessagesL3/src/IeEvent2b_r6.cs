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
    public class IeEvent2b_r6
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeThreshold_r6 usedFreqThreshold
        {
            get;
            internal set;
        }

        public IeW usedFreqW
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

        public IeReportingCellStatus OptionalreportingCellStatus
        {
            get;
            internal set;
        }

        public IeNonUsedFreqParameterList_r6 OptionalnonUsedFreqParameterList
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsTmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsTmp.Decode(frame, cursor, context,2);
            BitmapOfOptionalFlags = BitmapOfOptionalFlagsTmp;
            IeThreshold_r6 usedFreqThresholdTmp = new IeThreshold_r6();
            usedFreqThresholdTmp.Decode(frame, cursor, context);
            usedFreqThreshold = usedFreqThresholdTmp;
            IeW usedFreqWTmp = new IeW();
            usedFreqWTmp.Decode(frame, cursor, context);
            usedFreqW = usedFreqWTmp;
            IeHysteresisInterFreq hysteresisTmp = new IeHysteresisInterFreq();
            hysteresisTmp.Decode(frame, cursor, context);
            hysteresis = hysteresisTmp;
            TimeToTrigger timeToTriggerTmp;
            timeToTriggerTmp = (TimeToTrigger) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 4);
            timeToTrigger = timeToTriggerTmp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeReportingCellStatus OptionalreportingCellStatusTmp = new IeReportingCellStatus();
                OptionalreportingCellStatusTmp.Decode(frame, cursor, context); 
                OptionalreportingCellStatus = OptionalreportingCellStatusTmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeNonUsedFreqParameterList_r6 OptionalnonUsedFreqParameterListTmp = new IeNonUsedFreqParameterList_r6();
                OptionalnonUsedFreqParameterListTmp.Decode(frame, cursor, context); 
                OptionalnonUsedFreqParameterList = OptionalnonUsedFreqParameterListTmp;
            }

        }
    }
}
