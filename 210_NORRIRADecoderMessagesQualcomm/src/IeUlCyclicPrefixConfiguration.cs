using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Represents an IeUlCyclicPrefixConfiguration
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUlCyclicPrefixConfiguration
    {
        private UlCyclicPrefixLength ulCyclicPrefixLength;

        /// <summary>
        /// Gets UlCyclicPrefixLength
        /// </summary>
        public UlCyclicPrefixLength UlCyclicPrefixLength
        {
            get { return this.ulCyclicPrefixLength; }

            internal set { this.ulCyclicPrefixLength = value; }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">Bit position where to start decoding data and will be updated to point to right after where the decoding ended.</param>
        /// <param name="context">DecoderContext for decoding Message element.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int local_ul_cyclic_prefix_length;
            local_ul_cyclic_prefix_length = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.UlCyclicPrefixLength = (UlCyclicPrefixLength)local_ul_cyclic_prefix_length;
        }
    }
}
