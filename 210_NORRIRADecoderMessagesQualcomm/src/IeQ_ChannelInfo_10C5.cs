using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeQ_ChannelInfo_10C5
    {
        public byte FWD_RC { get; internal set; }
        public byte REV_RC { get; internal set; }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            FWD_RC = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            REV_RC = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
        }
    }
}
