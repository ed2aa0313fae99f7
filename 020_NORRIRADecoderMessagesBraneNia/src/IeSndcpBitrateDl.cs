using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSndcpBitrateDl
    {
        #region TagCONTAINS_DATA

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCONTAINS_DATA
        {
            #region Fields

            UInt16 m_nrOfCrcErrors;
            UInt16 m_nrOfBlocks;
            UInt32 m_nrOfBits;
            #endregion 
            #region Properties

            /// <summary>
            /// The number of CRC errors in all SNDCP PDU
            /// </summary>
            public UInt16 NrOfCRCerrors
            {
                get
                {
                    return m_nrOfCrcErrors;
                }
                internal set
                {
                    m_nrOfCrcErrors = value;
                }
            }
            /// <summary>
            /// The number of RLC blocks received
            /// </summary>
            public UInt16 NrOfBlocks
            {
                get
                {
                    return m_nrOfBlocks;
                }
                internal set
                {
                    m_nrOfBlocks = value;
                }
            }
            /// <summary>
            /// Total number of bits (including header) all complete SNDCP PDU
            /// </summary>
            public UInt32 NrOfBits
            {
                get
                {
                    return m_nrOfBits;
                }
                internal set
                {
                    m_nrOfBits = value;
                }
            }
            #endregion


            public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.NrOfCRCerrors = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.NrOfBlocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.NrOfBits = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32) ;
            }
        }
        #endregion
        #region IE: SndcpBitrateDl Definition

        byte m_length;
        UInt16 m_collectionTime;
        TagCONTAINS_DATA m_containsData;
        /// <summary>
        /// length of the data part in the SNDCP_BITRATE_DL IE.
        /// </summary>
        public byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }
        /// <summary>
        /// Duration of the collection time in ms (5 s, 10 s)
        /// </summary>
        public UInt16 CollectionTime
        {
            get
            {
                return m_collectionTime;
            }
            internal set
            {
                m_collectionTime = value;
            }
        }
        public TagCONTAINS_DATA OptionalCONTAINS_DATA
        {
            get
            {
                return m_containsData;
            }
            internal set
            {
                m_containsData = value;
            }
        }
        #endregion 
        #region Codec: SndcpBitrateDl

        public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.CollectionTime = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if(this.Length == 10)
            {/* length of the data part in the SNDCP_BITRATE_DL IE */
                #region Decode optional TAG SNDCP_BITRATE_DL:CONTAINS_DATA

                TagCONTAINS_DATA TAGCONTAINS_DATA = new TagCONTAINS_DATA();
                TAGCONTAINS_DATA.Decode(frame, cursor, context);
                this.OptionalCONTAINS_DATA = TAGCONTAINS_DATA;
                #endregion 
            }
            return;
        }
        #endregion 
    }
}
