using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IeVideoTelephonyVtqiScore
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeVideoTelephonyVtqiScore
    {
        private uint _videoTelephonyVtqiScore;

        public uint VideoTelephonyVtqiScore
        {
            get { return _videoTelephonyVtqiScore; }
            internal set { _videoTelephonyVtqiScore = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            VideoTelephonyVtqiScore = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}
