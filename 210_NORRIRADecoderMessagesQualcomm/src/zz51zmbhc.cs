namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.InteropServices;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Internal;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeInterspersedRohcFeedbackPacket
    {
        /// <summary>
        /// data
        /// </summary>
        private IeHexString_8bit m_data;

        public IeHexString_8bit data
        {
            get
            {
                return m_data;
            }
            
            internal set
            {
                m_data = value;
            }
        }

        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeHexString_8bit item = new IeHexString_8bit();
            item.Decode(frame, cursor, context, 1);
            this.data = item;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeMacRachRar
    {
        /// <summary>
        /// R
        /// </summary>
        private byte m_r;
        /// <summary>
        /// Timing Advance Command
        /// </summary>
        private ushort m_timingAdvanceCommand;
        /// <summary>
        /// UL Grant
        /// </summary>
        private uint m_ulGrant;
        /// <summary>
        /// Temporary C-RNTI
        /// </summary>
        private ushort m_temporaryCrnti;
        
        public byte R
        {
            get
            {
                return m_r;
            }
            
            internal set
            {
                this.m_r = value;
            }
        }

        public ushort TimingAdvanceCommand
        {
            get
            {
                return m_timingAdvanceCommand;
            }
            
            internal set
            {
                this.m_timingAdvanceCommand = value;
            }
        }

        public uint UlGrant
        {
            get
            {
                return m_ulGrant;
            }
            
            internal set
            {
                this.m_ulGrant = value;
            }
        }

        public ushort TemporaryCrnti
        {
            get
            {
                return m_temporaryCrnti;
            }
            
            internal set
            {
                this.m_temporaryCrnti = value;
            }
        }
           
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.R = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.TimingAdvanceCommand = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
            this.UlGrant = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 20);
            this.TemporaryCrnti = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeFmsBitmap
    {
        /// <summary>
        /// ReceivedMap
        /// </summary>
        private ReadOnlyCollection<IeFmsSduReceived> m_receivedMap;

        public ReadOnlyCollection<IeFmsSduReceived> ReceivedMap
        {
            get
            {
                if (this.m_receivedMap == null)
                {
                    this.m_receivedMap = new ReadOnlyCollection<IeFmsSduReceived>(new List<IeFmsSduReceived>());
                }

                return this.m_receivedMap;
            }

            internal set
            {
                m_receivedMap = value;
            }
        }

        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        /// <param name="BitmapSizeBytesPlus2"></param>
        /// <param name="FMS"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort BitmapSizeBytesPlus2, ushort FMS)
        {
            List<IeFmsSduReceived> l_receivedMap = new List<IeFmsSduReceived>();
            for (int i = 0; i < (BitmapSizeBytesPlus2 - 2) * 8; i++)
            {
                if (i >= 524272)
                {
                    break;
                }

                ushort SDU_Sequence_Number = (ushort)((FMS + (i + 1)) % 4096);
                IeFmsSduReceived item = new IeFmsSduReceived();
                item.Decode(frame, cursor, context, SDU_Sequence_Number);
                l_receivedMap.Add(item);
            }

            this.ReceivedMap = new ReadOnlyCollection<IeFmsSduReceived>(l_receivedMap);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IePdcpSrbPdu
    {
        /// <summary>
        /// Reserved
        /// </summary>
        private byte m_reserved;
        /// <summary>
        /// PDCP_SN
        /// </summary>
        private byte m_pdcpSn;
        
        public byte Reserved
        {
            get
            {
                return m_reserved;
            }
            
            internal set
            {
                this.m_reserved = value;
            }
        }

        public byte PdcpSn
        {
            get
            {
                return m_pdcpSn;
            }
            
            internal set
            {
                this.m_pdcpSn = value;
            }
        }
           
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.PdcpSn = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    
    public class IeMacPduHeader
    {
        /// <summary>
        /// R
        /// </summary>
        private byte m_r;
        /// <summary>
        /// E
        /// </summary>
        private byte m_e;
        /// <summary>
        /// LCID
        /// </summary>
        private byte m_lcid;
        /// <summary>
        /// Optional not last and variable
        /// </summary>
        private TagNotLastAndVariable m_optionalNotLastAndVariable;

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagNotLastAndVariable
        {
            private byte m_f;
            /// <summary>
            /// Seven bit length of the sdu, optional
            /// </summary>
            private byte? m_optionalSevenBitLength;
            /// <summary>
            /// Fifteen bit length of the sdu, optional
            /// </summary>
            private ushort? m_optionalFifteenBitLength;
            
            public byte F
            {
                get
                {
                    return m_f;
                }
                
                internal set
                {
                    this.m_f = value;
                }
            }

            public byte? OptionalSevenBitLength
            {
                get
                {
                    return m_optionalSevenBitLength;
                }
                
                internal set
                {
                    this.m_optionalSevenBitLength = value;
                }
            }

            public ushort? OptionalFifteenBitLength
            {
                get
                {
                    return m_optionalFifteenBitLength;
                }
                
                internal set
                {
                    this.m_optionalFifteenBitLength = value;
                }
            }
               
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.F = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (F == 0)
                {
                    this.OptionalSevenBitLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                }
                else
                {
                    this.OptionalFifteenBitLength = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
                }
            }
        }           

        public byte R
        {
            get
            {
                return m_r;
            }
            
            internal set
            {
                this.m_r = value;
            }
        }

        public byte E
        {
            get
            {
                return m_e;
            }
            
            internal set
            {
                this.m_e = value;
            }
        }

        public byte LCID
        {
            get
            {
                return m_lcid;
            }
            
            internal set
            {
                this.m_lcid = value;
            }
        }

        public TagNotLastAndVariable OptionalNotLastAndVariable
        {
            get
            {
                return m_optionalNotLastAndVariable;
            }
            
            internal set
            {
                this.m_optionalNotLastAndVariable = value;
            }
        }
           
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.R = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.E = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.LCID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            if (E == 1 && LCID < 26)
            {
                if (cursor.BitsLeft > 0)
                {
                    TagNotLastAndVariable item = new TagNotLastAndVariable();
                    {
                        item.Decode(frame, cursor, context);
                    }

                    this.OptionalNotLastAndVariable = item;
                }
            }
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IePdcpControlPdu
    {
        /// <summary>
        /// PDCP_PDU_TYPE
        /// </summary>
        private byte m_pdcpType;
        /// <summary>
        /// Optional PDCP_STATUS
        /// </summary>
        private TagPDCP_STATUS m_optionalPDCP_STATUS;
        /// <summary>
        /// Optional ROHC_FEEDBACK
        /// </summary>
        private TagROHC_FEEDBACK m_optionalROHC_FEEDBACK;

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagPDCP_STATUS
        {
            /// <summary>
            /// first missing SDU SN
            /// </summary>
            private ushort m_fms;
            /// <summary>
            /// Optional BITMAP
            /// </summary>
            private TagBITMAP m_optionalBITMAP;

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagBITMAP
            {
                /// <summary>
                /// fmsBitmap
                /// </summary>
                private IeFmsBitmap m_fmsBitmap;

                public IeFmsBitmap fmsBitmap
                {
                    get
                    {
                        return m_fmsBitmap;
                    }
                    
                    internal set
                    {
                        this.m_fmsBitmap = value;
                    }
                }

                /// <param name="frame"></param>
                /// <param name="cursor"></param>
                /// <param name="context"></param>
                /// <param name="LOGGED_BYTES"></param>
                /// <param name="FMS"></param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort LOGGED_BYTES, ushort FMS)
                {
                    IeFmsBitmap item = new IeFmsBitmap();
                    item.Decode(frame, cursor, context, LOGGED_BYTES, FMS);
                    this.fmsBitmap = item;
                }
            }

            public ushort FMS
            {
                get
                {
                    return m_fms;
                }
                
                internal set
                {
                    this.m_fms = value;
                }
            }

            public TagBITMAP OptionalBITMAP
            {
                get
                {
                    return m_optionalBITMAP;
                }
                
                internal set
                {
                    this.m_optionalBITMAP = value;
                }
            }
               
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            /// <param name="LOGGED_BYTES"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort LOGGED_BYTES)
            {
                this.FMS = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
                if (LOGGED_BYTES * 8 > 16)
                {
                    TagBITMAP item = new TagBITMAP();
                    {
                        item.Decode(frame, cursor, context, LOGGED_BYTES, FMS);
                    }

                    this.OptionalBITMAP = item;
                }
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagROHC_FEEDBACK
        {
            /// <summary>
            /// R bits
            /// </summary>
            private byte m_reserved;
            /// <summary>
            /// interspersedRohcFeedbackPacket
            /// </summary>
            private IeInterspersedRohcFeedbackPacket m_interspersedRohcFeedbackPacket;
            
            public byte Reserved
            {
                get
                {
                    return m_reserved;
                }
                
                internal set
                {
                    this.m_reserved = value;
                }
            }

            public IeInterspersedRohcFeedbackPacket interspersedRohcFeedbackPacket
            {
                get
                {
                    return m_interspersedRohcFeedbackPacket;
                }
                
                internal set
                {
                    this.m_interspersedRohcFeedbackPacket = value;
                }
            }
               
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                IeInterspersedRohcFeedbackPacket item = new IeInterspersedRohcFeedbackPacket();
                item.Decode(frame, cursor, context);
                this.interspersedRohcFeedbackPacket = item;
            }
        }           

        public byte PdcpType
        {
            get
            {
                return m_pdcpType;
            }
            
            internal set
            {
                this.m_pdcpType = value;
            }
        }

        public TagPDCP_STATUS OptionalPDCP_STATUS
        {
            get
            {
                return m_optionalPDCP_STATUS;
            }
            
            internal set
            {
                this.m_optionalPDCP_STATUS = value;
            }
        }

        public TagROHC_FEEDBACK OptionalROHC_FEEDBACK
        {
            get
            {
                return m_optionalROHC_FEEDBACK;
            }
            
            internal set
            {
                this.m_optionalROHC_FEEDBACK = value;
            }
        }
           
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        /// <param name="LOGGED_BYTES"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort LOGGED_BYTES)
        {
            this.PdcpType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (PdcpType == 0)
            {
                TagPDCP_STATUS item_0 = new TagPDCP_STATUS();
                {
                    item_0.Decode(frame, cursor, context, LOGGED_BYTES);
                }

                this.OptionalPDCP_STATUS = item_0;
            }
            else if (PdcpType == 1)
            {
                TagROHC_FEEDBACK item_1 = new TagROHC_FEEDBACK();
                {
                    item_1.Decode(frame, cursor, context);
                }

                this.OptionalROHC_FEEDBACK = item_1;
            }
        }
    }
}
