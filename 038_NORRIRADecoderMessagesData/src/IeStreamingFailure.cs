using System;
using NORRIRA.DataModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IeStreamingFailure
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeStreamingFailure
    {
        private byte _streamingFailure;

        public byte StreamingFailure
        {
            get { return _streamingFailure; }
            internal set { _streamingFailure = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            StreamingFailure = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
