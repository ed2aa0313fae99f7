namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.Sip;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeQ_HsdpaConfig_HsDpcchChannelConfig
    {
        private byte m_cfg_db_index;

        public byte Cfg_db_index
        {
            get
            {
                return this.m_cfg_db_index;
            }
            internal set
            {
                this.m_cfg_db_index = value;
            }
        }

        private byte m_action;

        public byte action
        {
            get
            {
                return this.m_action;
            }
            internal set
            {
                this.m_action = value;
            }
        }

        private TagENABLE_OR_RESLAM m_optionalENABLE_OR_RESLAM;

        public TagENABLE_OR_RESLAM OptionalENABLE_OR_RESLAM
        {
            get
            {
                return this.m_optionalENABLE_OR_RESLAM;
            }
            internal set
            {
                this.m_optionalENABLE_OR_RESLAM = value;
            }
        }

        private TagDISABLE m_optionalDISABLE;

        public TagDISABLE OptionalDISABLE
        {
            get
            {
                return this.m_optionalDISABLE;
            }
            internal set
            {
                this.m_optionalDISABLE = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(3);
            this.Cfg_db_index = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            cursor.Move(2);
            this.action = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (this.action == 1 || this.action == 2)
            {
                var value = new TagENABLE_OR_RESLAM();
                value.Decode(frame, cursor, context);
                this.OptionalENABLE_OR_RESLAM = value;
            }
            if (this.action == 0)
            {
                var value1 = new TagDISABLE();
                value1.Decode(frame, cursor, context);
                this.OptionalDISABLE = value1;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagENABLE_OR_RESLAM
        {
            private ushort m_cqi_Adjustment;

            public ushort CQI_Adjustment
            {
                get
                {
                    return this.m_cqi_Adjustment;
                }
                internal set
                {
                    this.m_cqi_Adjustment = value;
                }
            }

            private byte m_cqi_FeedbackCycle;

            public byte CQI_FeedbackCycle
            {
                get
                {
                    return this.m_cqi_FeedbackCycle;
                }
                internal set
                {
                    this.m_cqi_FeedbackCycle = value;
                }
            }

            private byte m_ackNackRepetitionFactor;

            public byte AckNackRepetitionFactor
            {
                get
                {
                    return this.m_ackNackRepetitionFactor;
                }
                internal set
                {
                    this.m_ackNackRepetitionFactor = value;
                }
            }

            private byte m_cqi_RepetitionFactor;

            public byte CQI_RepetitionFactor
            {
                get
                {
                    return this.m_cqi_RepetitionFactor;
                }
                internal set
                {
                    this.m_cqi_RepetitionFactor = value;
                }
            }

            private byte m_hs_DPCCH_Offset;

            public byte HS_DPCCH_Offset
            {
                get
                {
                    return this.m_hs_DPCCH_Offset;
                }
                internal set
                {
                    this.m_hs_DPCCH_Offset = value;
                }
            }

            private ushort m_startingGlobalSubFrameNumber;

            public ushort StartingGlobalSubFrameNumber
            {
                get
                {
                    return this.m_startingGlobalSubFrameNumber;
                }
                internal set
                {
                    this.m_startingGlobalSubFrameNumber = value;
                }
            }

            private ushort m_finalGlobalSubFrameNumber;

            public ushort FinalGlobalSubFrameNumber
            {
                get
                {
                    return this.m_finalGlobalSubFrameNumber;
                }
                internal set
                {
                    this.m_finalGlobalSubFrameNumber = value;
                }
            }

            private byte m_ul_DPCH_Action_CFN;

            public byte UL_DPCH_Action_CFN
            {
                get
                {
                    return this.m_ul_DPCH_Action_CFN;
                }
                internal set
                {
                    this.m_ul_DPCH_Action_CFN = value;
                }
            }

            private byte m_ul_DPCH_TickCommandSent;

            public byte UL_DPCH_TickCommandSent
            {
                get
                {
                    return this.m_ul_DPCH_TickCommandSent;
                }
                internal set
                {
                    this.m_ul_DPCH_TickCommandSent = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.CQI_Adjustment = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.CQI_FeedbackCycle = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.AckNackRepetitionFactor = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.CQI_RepetitionFactor = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.HS_DPCCH_Offset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                UInt32 tmpInt;
                // Starting Global Sub Frame Number
                tmpInt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] tmpArrayFor16Bits = new byte[2];
                Cursor tmpCursor = new Cursor<byte>(16, true);
                tmpArrayFor16Bits[0]=(byte)((tmpInt>>8)&0xff);
                tmpArrayFor16Bits[1] = (byte)(tmpInt & 0xff);
                tmpCursor.Move(5);
                this.StartingGlobalSubFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(tmpArrayFor16Bits, tmpCursor, 11);
                // Final Global Sub Frame Number
                tmpInt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                tmpArrayFor16Bits = new byte[2];
                tmpCursor = new Cursor<byte>(16, true);
                tmpArrayFor16Bits[0] = (byte)((tmpInt >> 8) & 0xff);
                tmpArrayFor16Bits[1] = (byte)(tmpInt & 0xff);
                tmpCursor.Move(5);
                this.FinalGlobalSubFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(tmpArrayFor16Bits, tmpCursor, 11);

                this.UL_DPCH_Action_CFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.UL_DPCH_TickCommandSent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagDISABLE
        {
            private ushort m_finalGlobalSubFrameNumber;

            public ushort FinalGlobalSubFrameNumber
            {
                get
                {
                    return this.m_finalGlobalSubFrameNumber;
                }
                internal set
                {
                    this.m_finalGlobalSubFrameNumber = value;
                }
            }

            private byte m_ul_DPCH_Action_CFN;

            public byte UL_DPCH_Action_CFN
            {
                get
                {
                    return this.m_ul_DPCH_Action_CFN;
                }
                internal set
                {
                    this.m_ul_DPCH_Action_CFN = value;
                }
            }

            private byte m_ul_DPCH_TickCommandSent;

            public byte UL_DPCH_TickCommandSent
            {
                get
                {
                    return this.m_ul_DPCH_TickCommandSent;
                }
                internal set
                {
                    this.m_ul_DPCH_TickCommandSent = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.FinalGlobalSubFrameNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.UL_DPCH_Action_CFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.UL_DPCH_TickCommandSent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
