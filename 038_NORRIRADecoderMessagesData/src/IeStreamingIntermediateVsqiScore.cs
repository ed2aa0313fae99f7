using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE IeStreamingIntermediateVsqiScore
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeStreamingIntermediateVsqiScore
    {
        /// <summary>
        /// Gets or sets StreamingIntermediateVsqiScore
        /// </summary>

        private UInt32 _StreamingIntermediateVsqiScore;
        public UInt32 StreamingIntermediateVsqiScore
        {
            get
            {
                return this._StreamingIntermediateVsqiScore;
            }
            internal set
            {
                this._StreamingIntermediateVsqiScore = value;
            }
        }
        /// <summary>
        /// Decode the bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.StreamingIntermediateVsqiScore = frame.Data.ToUInt32BigEndian(cursor, 32);
            return;
        }
    }
}
