using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAmDwParas
    {
        private InSequenceDelivery mSequenceDelivery;
        private byte mReceivingWindowSize;
        private byte mTimerStatusProhibit;
        private byte mMissingPduIndicator;
        private byte mTimerStatusPeriodic;

        public InSequenceDelivery InSequenceDelivery
        {
            get { return mSequenceDelivery; }
            internal set { mSequenceDelivery = value; }
        }

        public byte receivingWindowSize
        {
            get { return mReceivingWindowSize; }
            internal set { mReceivingWindowSize = value; }
        }

        public byte timerStatusProhibit
        {
            get { return mTimerStatusProhibit; }
            internal set { mTimerStatusProhibit = value; }
        }

        public byte missingPduIndicator
        {
            get { return mMissingPduIndicator; }
            internal set { mMissingPduIndicator = value; }
        }

        public byte timerStatusPeriodic
        {
            get { return mTimerStatusPeriodic; }
            internal set { mTimerStatusPeriodic = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int num2 = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.InSequenceDelivery = (InSequenceDelivery)num2;
            this.receivingWindowSize = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.timerStatusProhibit = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.missingPduIndicator = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.timerStatusPeriodic = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }
    }
}
