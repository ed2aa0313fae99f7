using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Resources;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// Digital Burst Power Level
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCodingType
    {
        private UInt32 m_coding;

        /// <summary>
        /// Specifies the value digital burst power in unit of 0.25 dB using a 2's complement digital representation. Range = [-512 to 511]
        /// </summary>
        public UInt32 CODING
        {
            get
            {
                
                return m_coding;
            }
            internal set
            {
                
                m_coding = value;
            }
        }

        /// <summary>
        /// Decodes coding.
        /// </summary>
        /// <param name="frame">Data frame.</param>
        /// <param name="cursor">Cursor pointing to current position in data frame.</param>
        /// <param name="context">Decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CODING = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }

    }
}
