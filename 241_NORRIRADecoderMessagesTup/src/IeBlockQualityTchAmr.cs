using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// Information elements, speech and block quality metric for the TCH-F8.6 channel. 
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBlockQualityTchAmr
    {
        /// <summary>
        /// This field covers the block quality metric for the TCH-F8.6 channel.
        /// </summary>

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class blockElement
        {
            /// <summary>
            /// 8-bit Bad Frame Indication. 
            /// </summary>
            private byte m_bFI;

            /// <summary>
            /// 8-bit Number of bit errors per frame. 
            /// </summary>
            private byte m_nrOfBitErrors;

            /// <summary>
            /// 8-bit Bad Frame Indication.  
            /// </summary>
            public byte BFI
            {
                get
                {
                    return m_bFI;
                }
                internal set
                {
                    m_bFI = value;
                }
            }

            /// <summary>
            /// 8-bit Number of bit errors per frame.  
            /// </summary>
            public byte nrOfBitErrors
            {
                get
                {
                    return m_nrOfBitErrors;
                }
                internal set
                {
                    m_nrOfBitErrors = value;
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
                BFI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                nrOfBitErrors = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }
        }

        /// <summary>
        /// 8-bit block The information elements contains 25*2 blocks.
        /// </summary>
        private ReadOnlyCollection<blockElement> m_block;

        /// <summary>
        /// 8-bit for the Half Rate indent..
        /// </summary>
        private byte m_hR;

        /// <summary>
        /// 8-bit for the timeslot indent.
        /// </summary>
        private byte m_timeslot;

        /// <summary>
        /// 8-bit block The information elements contains 25*2 blocks.
        /// </summary>
        public ReadOnlyCollection<blockElement> block
        {
            get
            {
                if (m_block == null)
                    m_block = new ReadOnlyCollection<blockElement>(new List<blockElement>());
                return m_block;
            }
            internal set
            {
                m_block = value;
            }
        }

        public byte HR
        {
            get
            {
                return m_hR;
            }
            internal set
            {
                m_hR = value;
            }
        }

        public byte Timeslot
        {
            get
            {
                return m_timeslot;
            }
            internal set
            {
                m_timeslot = value;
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
            List<blockElement> list = new List<blockElement>(25);
            for (int i = 0; i < 25; i++)
            {
                blockElement element = new blockElement();
                element.Decode(frame, cursor, context);
                list.Add(element);
            }
            block = new ReadOnlyCollection<blockElement>(list);
            // decode half rate [nibble size]
            HR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // decode timeslot [nibble size]
            Timeslot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            // add padding bits [nibble size]
            cursor.Move(4);
		}
	}
}
