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
    public class IeCD_CA_ICH_ChannelisationCode
    {
        public byte CD_CA_ICH_ChannelisationCode { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CD_CA_ICH_ChannelisationCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
