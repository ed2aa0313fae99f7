using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE IeStreamingRealTimeVsqiScore
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeStreamingRealTimeVsqiScore
    {
        /// <summary>
        /// Gets or sets StreamingRealTimeVsqiScore
        /// </summary>

        private UInt32 _StreamingRealTimeVsqiScore;
        public UInt32 StreamingRealTimeVsqiScore
        {
            get
            {
                return this._StreamingRealTimeVsqiScore;
            }
            internal set
            {
                this._StreamingRealTimeVsqiScore = value;
            }
        }
        /// <summary>
        /// Decode the bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.StreamingRealTimeVsqiScore = frame.Data.ToUInt32BigEndian(cursor, 32);
            return;
        }
    }
}
