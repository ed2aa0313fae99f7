using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequencyProgressIE
    {
        /// <summary>
        /// Frequency
        /// Type: UInt32
        /// </summary>
        private uint m_frequency;

        /// <summary>
        /// Progress
        /// Type: Byte
        /// </summary>
        private byte m_progress;

        /// <summary> 
        /// Frequency 
        /// Type: UInt32 
        /// </summary> 
        public uint Frequency
        {
            get
            {
                return this.m_frequency;
            }

            internal set
            {
                this.m_frequency = value;
            }
        }

        /// <summary> 
        /// Progress 
        /// Type: Byte 
        /// </summary> 
        public byte Progress
        {
            get
            {
                return this.m_progress;
            }

            internal set
            {
                this.m_progress = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Frequency = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.Progress = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
