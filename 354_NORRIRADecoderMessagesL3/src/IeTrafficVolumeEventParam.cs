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
    public class IeTrafficVolumeEventParam
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public TrafficVolumeEventType eventID
        {
            get;
            internal set;
        }

        public TrafficVolumeThreshold reportingThreshold
        {
            get;
            internal set;
        }

        public TimeToTrigger? OptionaltimeToTrigger
        {
            get;
            internal set;
        }

        public PendingTimeAfterTrigger? OptionalpendingTimeAfterTrigger
        {
            get;
            internal set;
        }

        public TX_InterruptionAfterTrigger? Optionaltx_InterruptionAfterTrigger
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsTmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsTmp.Decode(frame, cursor, context,3);
            BitmapOfOptionalFlags = BitmapOfOptionalFlagsTmp;
            TrafficVolumeEventType eventIDTmp;
            eventIDTmp = (TrafficVolumeEventType) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 1);
            eventID = eventIDTmp;
            TrafficVolumeThreshold reportingThresholdTmp;
            reportingThresholdTmp = (TrafficVolumeThreshold) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 5);
            reportingThreshold = reportingThresholdTmp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TimeToTrigger OptionaltimeToTriggerTmp;
                OptionaltimeToTriggerTmp = (TimeToTrigger) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 4);
                OptionaltimeToTrigger = OptionaltimeToTriggerTmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                PendingTimeAfterTrigger OptionalpendingTimeAfterTriggerTmp;
                OptionalpendingTimeAfterTriggerTmp = (PendingTimeAfterTrigger) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 3);
                OptionalpendingTimeAfterTrigger = OptionalpendingTimeAfterTriggerTmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                TX_InterruptionAfterTrigger Optionaltx_InterruptionAfterTriggerTmp;
                Optionaltx_InterruptionAfterTriggerTmp = (TX_InterruptionAfterTrigger) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 3);
                Optionaltx_InterruptionAfterTrigger = Optionaltx_InterruptionAfterTriggerTmp;
            }

        }
    }
}
