namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using DataModel;
    using Decoder = NORRIRA.Decoder.Framework.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeRB_PDCPContextRelocation
    {
        public IeRB_Identity rb_Identity { get; internal set; }

        public byte dl_RFC3095_Context_Relocation { get; internal set; }

        public byte ul_RFC3095_Context_Relocation { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeRB_Identity rb_IdentityLocal = new IeRB_Identity();
            rb_IdentityLocal.Decode(frame, cursor, context);
            this.rb_Identity = rb_IdentityLocal;
            this.dl_RFC3095_Context_Relocation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.ul_RFC3095_Context_Relocation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
