namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePhyChannelHsDPCCH_DLDescription
    {
        private byte deltaAck;
        private byte deltaNack;
        private byte ackNackRepetition;
        private byte measurementPowerOffset;
        private byte feedbackCycle;
        private byte cqiRepetition;
        private byte deltaCqi;

        public byte DeltaACK
        {
            get
            {
                return this.deltaAck;
            }
            internal set
            {
                this.deltaAck = value;
            }
        }

        public byte DeltaNACK
        {
            get
            {
                return this.deltaNack;
            }
            internal set
            {
                this.deltaNack = value;
            }
        }

        public byte ACKNACKRepetition
        {
            get
            {
                return this.ackNackRepetition;
            }
            internal set
            {
                this.ackNackRepetition = value;
            }
        }

        public byte MeasurementPowerOffset
        {
            get
            {
                return this.measurementPowerOffset;
            }
            internal set
            {
                this.measurementPowerOffset = value;
            }
        }

        public byte FeedbackCycle
        {
            get
            {
                return this.feedbackCycle;
            }
            internal set
            {
                this.feedbackCycle = value;
            }
        }

        public byte CQIRepetition
        {
            get
            {
                return this.cqiRepetition;
            }
            internal set
            {
                this.cqiRepetition = value;
            }
        }

        public byte DeltaCQI
        {
            get
            {
                return this.deltaCqi;
            }
            internal set
            {
                this.deltaCqi = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.DeltaACK = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.DeltaACK > 8)
            {
                context.AddRangeFaultWarning("DPCCH DELTA ACK is reserved", this.DeltaACK, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.DeltaNACK = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.DeltaNACK > 8)
            {
                context.AddRangeFaultWarning("DPCCH DELTA NACK is reserved", this.DeltaNACK, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.ACKNACKRepetition = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.ACKNACKRepetition < 1 || this.ACKNACKRepetition > 4)
            {
                context.AddRangeFaultWarning("DPCCH ACKNACK REPETITION is reserved", this.ACKNACKRepetition, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.MeasurementPowerOffset = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FeedbackCycle = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.FeedbackCycle > 160)
            {
                context.AddRangeFaultWarning("DPCCH FEEDBACK CYCLE is reserved", this.FeedbackCycle, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.CQIRepetition = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.CQIRepetition < 1 || this.CQIRepetition > 4)
            {
                context.AddRangeFaultWarning("DPCCH CQI REPETITION is reserved", this.CQIRepetition, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.DeltaCQI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.DeltaCQI > 8)
            {
                context.AddRangeFaultWarning("DPCCH DELTA CQI is reserved", this.DeltaCQI, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
        public IePhyChannelHsDPCCH_DLDescription()
        {
        }
    }
}
