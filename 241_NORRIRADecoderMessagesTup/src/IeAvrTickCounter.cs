using System;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// This is an element specifying the tick counter for the TI and T2/T3 timer. Please note that the accuracy for the AVR tick counter is better than the 1 second resolution of the timestamp field. 
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAvrTickCounter
    {
        /// <summary>
        /// 16-bit Context for T1 timer.
        /// </summary>
        private ushort m_t1;

        /// <summary>
        /// 8-bit BCCH or location area change type. Context I26.
        /// </summary>
        private byte m_i26;

        /// <summary>
        ///  Context for I51.
        /// </summary>
        private byte m_i51;

        /// <summary>
        /// Context for T2 timer.
        /// </summary>
        private byte m_t2;

        /// <summary>
        /// Context for T3 timer.
        /// </summary>
        private byte m_t3;

        /// <summary>
        /// 16-bit Context for T1 timer.
        /// </summary>
        public ushort T1
        {
            get
            {
                return m_t1;
            }
            internal set
            {
                m_t1 = value;
            }
        }

        /// <summary>
        /// 8-bit BCCH or location area change type. Context I26.
        /// </summary>
        public byte I26
        {
            get
            {
                return m_i26;
            }
            internal set
            {
                m_i26 = value;
            }
        }

        /// <summary>
        /// 8-bit BCCH or location area change type. Context I51.
        /// </summary>
        public byte I51
        {
            get
            {
                return m_i51;
            }
            internal set
            {
                m_i51 = value;
            }
        }

        /// <summary>
        /// 8-bit BCCH or location area change type. Context T2.
        /// </summary>
        public byte T2
        {
            get
            {
                return m_t2;
            }
            internal set
            {
                m_t2 = value;
            }
        }

        /// <summary>
        /// 8-bit BCCH or location area change type. Context T3.
        /// </summary>
        public byte T3
        {
            get
            {
                return m_t3;
            }
            internal set
            {
                m_t3 = value;
            }
        }

        /// <summary>
        /// Messages are decoded by calling this method.
        /// </summary>
        /// <param name="frame">
        /// The frame containing data to decode.
        /// </param>
        /// <param name="cursor">
        /// The cursor tracking position in the data.
        /// </param>
        /// <param name="context">
        /// Context for the decoded frame.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            T1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            I26 = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            I51 = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            T2 = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            T3 = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);            
        }
    }
}
