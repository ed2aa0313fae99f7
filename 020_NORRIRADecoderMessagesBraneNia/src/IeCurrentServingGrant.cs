namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCurrentServingGrant
    {
        private byte length;

        private byte currentServingGrantValue;

        public byte Length
        {
            get
            {
                return this.length;
            }

            internal set
            {
                this.length = value;
            }
        }

        public byte CurrentServingGrantValue
        {
            get
            {
                return this.currentServingGrantValue;
            }

            internal set
            {
                this.currentServingGrantValue = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.CurrentServingGrantValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.CurrentServingGrantValue > 38)
            {
                context.AddRangeFaultWarning("CurrentServingGrantValue", this.CurrentServingGrantValue, "", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
        }
    }
}
