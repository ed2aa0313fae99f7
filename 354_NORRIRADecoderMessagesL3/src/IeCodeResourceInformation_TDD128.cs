using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCodeResourceInformation_TDD128
    {
        public HS_ChannelisationCode_LCR start_code { get; internal set; }
        public HS_ChannelisationCode_LCR stop_code { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            HS_ChannelisationCode_LCR startcode = (HS_ChannelisationCode_LCR)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            start_code = startcode;

            HS_ChannelisationCode_LCR stopcode = (HS_ChannelisationCode_LCR)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            stop_code = stopcode;
        }
    }
}
