using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE IeSessionCurrentPacketLoss
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSessionCurrentPacketLoss
    {
        /// <summary>
        /// Gets or sets SessionCurrentPacketLoss
        /// </summary>

        private Byte _SessionCurrentPacketLoss;
        public Byte SessionCurrentPacketLoss
        {
            get
            {
                return this._SessionCurrentPacketLoss;
            }
            internal set
            {
                this._SessionCurrentPacketLoss = value;
            }
        }
        /// <summary>
        /// Decode the bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
                this.SessionCurrentPacketLoss = frame.Data.ToByteBigEndian(cursor);
            
            return;
        }
    }
}
