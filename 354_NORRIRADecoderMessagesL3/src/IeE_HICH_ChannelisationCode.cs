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
    public class IeE_HICH_ChannelisationCode
    {
        public byte E_HICH_ChannelisationCode
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            E_HICH_ChannelisationCode = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 7);
        }
    }
}
