namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGeranIuModeClassmark
    {
        public byte Length
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.L3.IeMsGeranIuModeRadioAccessCapability valuePart
        {
            get;
            internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((int)this.Length * 8);
            try
            {
                NORRIRA.Decoder.Messages.L3.IeMsGeranIuModeRadioAccessCapability iE_MsGeranIuModeRadioAccessCapability = new NORRIRA.Decoder.Messages.L3.IeMsGeranIuModeRadioAccessCapability();
                iE_MsGeranIuModeRadioAccessCapability.Decode(frame, cursor, context);
                this.valuePart = iE_MsGeranIuModeRadioAccessCapability;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
