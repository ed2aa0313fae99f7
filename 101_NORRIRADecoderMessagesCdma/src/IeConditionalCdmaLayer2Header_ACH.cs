using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// IE Reverse Fundamental/Dedicated Control Channel Layer 2 Header: ACH - RL_CON
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeConditionalCdmaLayer2Header_ACH
    {
        IeCdmaLayer2Header_ACH m_header = null;

        /// <summary>
        /// IE Layer 2 Header
        /// </summary>
        public IeCdmaLayer2Header_ACH Optionalheader
        {
            get { return m_header; }
            internal set { m_header = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (context.GetInformationElementBoolean(DecoderContextInformationBoolean.CdmaLayer2HeaderIncluded, true))
            {
                IeCdmaLayer2Header_ACH header = new IeCdmaLayer2Header_ACH();
                header.Decode(frame, cursor, context);
                Optionalheader = header;
            }
        }
    }
}

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// IE Walsh code assignment Mode 001 - RESP_MSG
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeASSIGN_MODE_001
    {
        ReadOnlyCollection<ushort> m_pILOT_PN_ARRAY = null;

        /// <summary>
        /// Response required indicator
        /// </summary>
        public byte RESPOND
        {
            get;
            internal set;
        }

        /// <summary>
        /// Indicates whether frequency information is included
        /// </summary>
        public byte FREQ_INCL
        {
            get;
            internal set;
        }

        /// <summary>
        /// Frequency information
        /// </summary>
        public TagINCL_FREQ_INCL_DATA OptionalINCL_FREQ_INCL_DATA
        {
            get;
            internal set;
        }

        /// <summary>
        /// Number of pilots listed
        /// </summary>
        public byte NUM_PILOTS
        {
            get;
            internal set;
        }

        /// <summary>
        /// Pilot PN sequence offset array
        /// </summary>
        public ReadOnlyCollection<ushort> PILOT_PN_ARRAY
        {
            get
            {
                if (m_pILOT_PN_ARRAY == null)
                {
                    m_pILOT_PN_ARRAY = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_pILOT_PN_ARRAY;
            }
            internal set { m_pILOT_PN_ARRAY = value; }
        }

        /// <summary>
        /// Reserved bits up to the next octet boundary
        /// </summary>
        public IeSkipUntilOctetBoundary RESERVED
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RESPOND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            FREQ_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (FREQ_INCL == 1)
            {
                TagINCL_FREQ_INCL_DATA freqInclData = new TagINCL_FREQ_INCL_DATA();
                freqInclData.Decode(frame, cursor, context);
                OptionalINCL_FREQ_INCL_DATA = freqInclData;
            }
            NUM_PILOTS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            int capacity = (NUM_PILOTS + 1 <= 65) ? NUM_PILOTS + 1 : 65;
            List<ushort> itemArray = new List<ushort>(capacity);
            for (int i = 0; i < 65 && i < NUM_PILOTS + 1; i++)
            {
                itemArray.Add((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9));
            }
            PILOT_PN_ARRAY = new ReadOnlyCollection<ushort>(itemArray);
            IeSkipUntilOctetBoundary reserved = new IeSkipUntilOctetBoundary();
            reserved.Decode(frame, cursor, context);
            RESERVED = reserved;
        }

        /// <summary>
        /// Frequency information
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_FREQ_INCL_DATA
        {
            /// <summary>
            /// Band class
            /// </summary>
            public byte BAND_CLASS
            {
                get;
                internal set;
            }

            /// <summary>
            /// Frequency assignment
            /// </summary>
            public ushort CDMA_FREQ
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                CDMA_FREQ = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
            }
        }
    }
}
