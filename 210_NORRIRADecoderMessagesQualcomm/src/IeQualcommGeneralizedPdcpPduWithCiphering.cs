using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Information Element IeQualcommGeneralizedPdcpPduWithCiphering
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommGeneralizedPdcpPduWithCiphering
    {
        private ReadOnlyCollection<PdusElement> m_pdus = null;
        private IeDummyIE optionalUnhandledVersion;
        private byte rB_CFG_IDX;
        private LteRadioBearerMode radioBearerMode;
        private byte sN_LENGTH;
        private byte kEY_INDEX;
        private SrbIntegrityAlgorithm keyAlgorithm;
        private UInt16 nUM_PDUS;
        
        /// <summary>
        /// Decodes a new instance of the Qualcomm.IeQualcommGeneralizedPdcpPduWithCiphering Information Element from a stream.
        /// </summary>
        /// <param name="frame">the frame in which the IE is contained</param>
        /// <param name="cursor">the cursor describing the data range in the frame</param>
        /// <param name="context">the decoding context</param>
        /// <param name="SubpacketVersion">the qualcomm generalized pdcp pdu with ciphering subpacket version of DMSS</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            if (SubpacketVersion > 1)
            {
                IeDummyIE optionalUnhandledVersion = new IeDummyIE();
                while (true)
                {
                    optionalUnhandledVersion.Decode(frame, cursor, context);
                    
                    break;
                }
                OptionalUnhandledVersion = optionalUnhandledVersion;
                return;
            }
            RB_CFG_IDX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int temp = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
            RadioBearerMode = (LteRadioBearerMode)temp;
            SN_LENGTH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.KEY_INDEX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            temp = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
            KeyAlgorithm = (SrbIntegrityAlgorithm)temp;
            NUM_PDUS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            #region creation of array for single-dimensional array of elements having variable size
            List<PdusElement> pdus;
            if (NUM_PDUS > 65536)
            { // set to maximum of 65536 in order to avoid too large arrays
                pdus = new List<PdusElement>(65536);
            }
            else
            {
                pdus = new List<PdusElement>(NUM_PDUS);
            }
            #endregion
            for (int i = 0; i < 65536 && i < NUM_PDUS; i++)
            {
                PdusElement item = new PdusElement();
                while (true)
                {
                    item.Decode(frame, cursor, context, SN_LENGTH);
                    
                    break;
                }
                pdus.Add(item);
            }
            Pdus = new ReadOnlyCollection<PdusElement>(pdus);
        }
        
        public IeDummyIE OptionalUnhandledVersion
        {
            get { return optionalUnhandledVersion; }
            internal set { optionalUnhandledVersion = value; }
        }
        
        /// <summary>
        /// RB_CFG_IDX is the index to the supported AS radio bearers. Ref: 80-VU415-1.H
        /// </summary>
        public byte RB_CFG_IDX
        {
            get { return this.rB_CFG_IDX; }
            internal set { this.rB_CFG_IDX = value; }
        }
        
        public LteRadioBearerMode RadioBearerMode
        {
            get { return this.radioBearerMode; }
            internal set { this.radioBearerMode = value; }
        }
        
        /// <summary>
        /// SN_LENGTH length of sequence number in bits
        /// </summary>
        public byte SN_LENGTH
        {
            get { return this.sN_LENGTH; }
            internal set { this.sN_LENGTH = value; }
        }
        
        public byte KEY_INDEX
        {
            get { return this.kEY_INDEX; }
            internal set { this.kEY_INDEX = value; }
        }
        
        public SrbIntegrityAlgorithm KeyAlgorithm
        {
            get { return this.keyAlgorithm; }
            internal set { this.keyAlgorithm = value; }
        }
        
        public UInt16 NUM_PDUS
        {
            get { return this.nUM_PDUS; }
            internal set { this.nUM_PDUS = value; }
        }
        
        public ReadOnlyCollection<PdusElement> Pdus
        {
            get {
                if (m_pdus == null)
                {
                    m_pdus = new ReadOnlyCollection<PdusElement>(new List<PdusElement>());
                }
                return m_pdus; }
            internal set { m_pdus = value; }
        }
        
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class PdusElement
        {
            private UInt16 lOGGED_BYTES;
            private byte reserved;
            private UInt16 sysFrameNumber;
            private byte subFrameNumber;
            private UInt32 cOUNT;
            private IePdcpPduHeader m_pdcpPduHeader;
            
            /// <summary>
            /// Decodes a new instance of the Qualcomm.IeQualcommGeneralizedPdcpPduWithCiphering.PdusElement Information Element from a stream.
            /// </summary>
            /// <param name="frame">the frame in which the IE is contained</param>
            /// <param name="cursor">the cursor describing the data range in the frame</param>
            /// <param name="context">the decoding context</param>
            /// <param name="SN_LENGTH">the generalized pdcp pdu with ciphering subpacket sn length in bits</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SN_LENGTH)
            {
                LOGGED_BYTES = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                UInt32 temp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] subArray = new byte[2];
                subArray[0] = (byte)((temp >> 8) & 0xff);
                subArray[1] = (byte)(temp & 0xff);
                Cursor subCursor = new Cursor<byte>(16, true);
                Reserved = (byte)(DataBitConverter.ToUInt32BigEndian(subArray, subCursor, 2));
                SysFrameNumber = (UInt16)(DataBitConverter.ToUInt32BigEndian(subArray, subCursor, 10));
                SubFrameNumber = (byte)(DataBitConverter.ToUInt32BigEndian(subArray, subCursor, 4));
                COUNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                cursor.PushBitLimit(LOGGED_BYTES * 8);
                try
                {
                    IePdcpPduHeader pduHeader = new IePdcpPduHeader();
                    while (true)
                    {
                        pduHeader.Decode(frame, cursor, context, SN_LENGTH, LOGGED_BYTES);
                        
                        break;
                    }
                    pdcpPduHeader = pduHeader;
                }
                finally { cursor.PopBitLimit(); }
            }
            
            public UInt16 LOGGED_BYTES
            {
                get { return this.lOGGED_BYTES; }
                internal set { this.lOGGED_BYTES = value; }
            }
            
            public byte Reserved
            {
                get { return this.reserved; }
                internal set { this.reserved = value; }
            }
            
            public UInt16 SysFrameNumber
            {
                get { return this.sysFrameNumber; }
                internal set { this.sysFrameNumber = value; }
            }
            
            public byte SubFrameNumber
            {
                get { return this.subFrameNumber; }
                internal set { this.subFrameNumber = value; }
            }
            
            /// <summary>
            /// COUNT
            /// </summary>
            public UInt32 COUNT
            {
                get { return this.cOUNT; }
                internal set { this.cOUNT = value; }
            }
            
            /// <summary>
            /// pdcpPduHeader is the pdcp header of lte pdcp pdu
            /// </summary>
            public IePdcpPduHeader pdcpPduHeader
            {
                get { return this.m_pdcpPduHeader; }
                internal set { this.m_pdcpPduHeader = value; }
            }
        }
    }
}
