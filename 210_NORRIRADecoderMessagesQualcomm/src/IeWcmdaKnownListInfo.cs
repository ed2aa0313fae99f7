namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.Decoder.Framework;
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeWcmdaKnownListInfo
    {
        private ushort uarfcn;
        private ushort scrCodeX16;
        private ushort pnPos;
        private byte diversity;
        private byte ignore;
        private byte thresholdsValid;
        private byte sQual;
        private byte sRxLev;
        private sbyte rscp;
        private sbyte ecNo;

        public ushort Uarfcn
        {
            get => 
                this.uarfcn;
            internal set => 
                this.uarfcn = value;
        }

        public ushort ScrCode_x16
        {
            get => 
                this.scrCodeX16;
            internal set => 
                this.scrCodeX16 = value;
        }

        public ushort PnPos
        {
            get => 
                this.pnPos;
            internal set => 
                this.pnPos = value;
        }

        public byte Diversity
        {
            get => 
                this.diversity;
            internal set => 
                this.diversity = value;
        }

        public byte Ignore
        {
            get => 
                this.ignore;
            internal set => 
                this.ignore = value;
        }

        public byte ThresholdsValid
        {
            get => 
                this.thresholdsValid;
            internal set => 
                this.thresholdsValid = value;
        }

        public byte S_Qual
        {
            get => 
                this.sQual;
            internal set => 
                this.sQual = value;
        }

        public byte S_RxLev
        {
            get => 
                this.sRxLev;
            internal set => 
                this.sRxLev = value;
        }

        public sbyte Rscp
        {
            get => 
                this.rscp;
            internal set => 
                this.rscp = value;
        }

        public sbyte EcNo
        {
            get => 
                this.ecNo;
            internal set => 
                this.ecNo = value;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Uarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.Uarfcn > 0x3fff)
            {
                context.AddRangeFaultWarning("Violation of sa8190W:[0,16383], given value = 0x", this.Uarfcn, "Violation Of SP_16BIT", cursor.BitPosition - 0x10, cursor.BitPosition - 1L);
            }
            this.ScrCode_x16 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.ScrCode_x16 > 0x1fff)
            {
                context.AddRangeFaultWarning("Violation of sa9120:[0,8191], given value = 0x", this.ScrCode_x16, "Violation Of SP_16BIT", cursor.BitPosition - 0x10, cursor.BitPosition - 1L);
            }
            this.PnPos = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.PnPos > 0x95ff)
            {
                context.AddRangeFaultWarning("Violation of sa9124:[0,38399], given value = 0x", this.PnPos, "Violation Of SP_16BIT", cursor.BitPosition - 0x10, cursor.BitPosition - 1L);
            }
            this.Diversity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.Diversity > 1)
            {
                context.AddRangeFaultWarning("Violation of sa8310:[0,1], given value = 0x", this.Diversity, "Violation Of SP_8BIT", cursor.BitPosition - 8, cursor.BitPosition - 1L);
            }
            this.Ignore = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.Ignore > 1)
            {
                context.AddRangeFaultWarning("Violation of sa8191:[0,1], given value = 0x", this.Ignore, "Violation Of SP_8BIT", cursor.BitPosition - 8, cursor.BitPosition - 1L);
            }
            this.ThresholdsValid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.ThresholdsValid > 1)
            {
                context.AddRangeFaultWarning("Violation of sa9374:[0,1], given value = 0x", this.ThresholdsValid, "Violation Of SP_8BIT", cursor.BitPosition - 8, cursor.BitPosition - 1L);
            }
            this.S_Qual = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.S_RxLev = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Rscp = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            this.EcNo = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }
    }
}
