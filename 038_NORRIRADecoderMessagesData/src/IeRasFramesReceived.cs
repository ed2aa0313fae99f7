using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IeRasFramesReceived
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRasFramesReceived
    {
        private uint _rasFramesReceived;

        public uint RasFramesReceived
        {
            get { return _rasFramesReceived; }
            internal set { _rasFramesReceived = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            RasFramesReceived = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}
