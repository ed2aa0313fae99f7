using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Represents an IeTddCommonConfiguration
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTddCommonConfiguration
    {
        private byte tddSubframeAssignment;
        private byte tddSpecialSubframePatterns;

        /// <summary>
        /// Gets TddSubframeAssignment
        /// </summary>
        public byte TddSubframeAssignment
        {
            get { return this.tddSubframeAssignment; }

            internal set { this.tddSubframeAssignment = value; }
        }

        /// <summary>
        /// Gets TddSpecialSubframePatterns
        /// </summary>
        public byte TddSpecialSubframePatterns
        {
            get { return this.tddSpecialSubframePatterns; }

            internal set { this.tddSpecialSubframePatterns = value; }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">Bit position where to start decoding data and will be updated to point to right after where the decoding ended.</param>
        /// <param name="context">DecoderContext for decoding Message element.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.TddSubframeAssignment = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.TddSpecialSubframePatterns = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }
}
