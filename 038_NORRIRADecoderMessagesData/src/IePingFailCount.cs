using System;
using NORRIRA.DataModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IePingFailCount
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePingFailCount
    {
        private uint _pingFailCount;

        public uint PingFailCount
        {
            get { return _pingFailCount; }
            internal set { _pingFailCount = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            PingFailCount = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}
