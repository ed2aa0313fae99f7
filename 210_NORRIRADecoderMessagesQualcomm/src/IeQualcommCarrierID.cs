using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommCarrierID
    {
        private byte channelId;
        private IeQualcommCdmaChannelWithBand channel;

        public byte ChannelId
        {
            get { return channelId; }
            internal set { channelId = value; }
        }
        public IeQualcommCdmaChannelWithBand Channel
        {
            get { return channel; }
            internal set { channel = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(4);
            ChannelId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            IeQualcommCdmaChannelWithBand channel = new IeQualcommCdmaChannelWithBand();
            channel.Decode(frame, cursor, context);
            this.Channel = channel;
        }
    }
}
