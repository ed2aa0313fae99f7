using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEvent2b_r11
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeThreshold_r6 usedFreqThreshold { get; internal set; }

        public IeW usedFreqW { get; internal set; }

        public IeHysteresisInterFreq hysteresis { get; internal set; }

        public TimeToTrigger timeToTrigger { get; internal set; }

        public IeReportingCellStatus_r10 OptionalreportingCellStatus { get; internal set; }

        public IeNonUsedFreqParameterList_r11 OptionalnonUsedFreqParameterList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmap;
            IeThreshold_r6 threshold = new IeThreshold_r6();
            threshold.Decode(frame, cursor, context);
            this.usedFreqThreshold = threshold;
            IeW weight = new IeW();
            weight.Decode(frame, cursor, context);
            this.usedFreqW = weight;
            IeHysteresisInterFreq interFreqHysteresis = new IeHysteresisInterFreq();
            interFreqHysteresis.Decode(frame, cursor, context);
            this.hysteresis = interFreqHysteresis;
            this.timeToTrigger = (TimeToTrigger)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeReportingCellStatus_r10 cellStatus = new IeReportingCellStatus_r10();
                cellStatus.Decode(frame, cursor, context);
                this.OptionalreportingCellStatus = cellStatus;
            }
            if (!this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                return;
            IeNonUsedFreqParameterList_r11 parameterList = new IeNonUsedFreqParameterList_r11();
            parameterList.Decode(frame, cursor, context);
            this.OptionalnonUsedFreqParameterList = parameterList;
        }
    }
}
