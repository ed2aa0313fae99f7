namespace NORRIRA.Decoder.Messages.Mtu
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMtuDouble_64bit
    {

        private ulong ieMtuvalue;

        public ulong value
        {
            get
            {
                return this.ieMtuvalue;
            }
            internal set
            {
                this.ieMtuvalue = value;
            }
        }


        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.value = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
        }
    }
}
