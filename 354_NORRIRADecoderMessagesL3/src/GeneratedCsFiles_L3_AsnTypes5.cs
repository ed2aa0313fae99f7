namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;



    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDefaultConfigIdentity_r5
    {
        public byte DefaultConfigIdentity_r5 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            DefaultConfigIdentity_r5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }


    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDefaultConfigIdentity_r4
    {
        public byte DefaultConfigIdentity_r4 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            DefaultConfigIdentity_r4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }


    }




}
