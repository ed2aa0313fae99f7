using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel.Design;
using NORRIRA.DataModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class IeForbiddenAffectCellList_LCR_r4
    {
        private ReadOnlyCollection<IeForbiddenAffectCell_LCR_r4> m__sequence_1;
        
        public byte _sequence_1_size { get; internal set; }


        public ReadOnlyCollection<IeForbiddenAffectCell_LCR_r4> _sequence_1 { get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeForbiddenAffectCell_LCR_r4>(new List<IeForbiddenAffectCell_LCR_r4>())); } internal set { m__sequence_1 = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            List<IeForbiddenAffectCell_LCR_r4> __sequence_1 = new List<IeForbiddenAffectCell_LCR_r4>((_sequence_1_size > 32) ? 32 : (int)_sequence_1_size); 
            for (int k_sequence_1 = 0; k_sequence_1 < 32 && k_sequence_1 < _sequence_1_size; k_sequence_1++ )
            {
                IeForbiddenAffectCell_LCR_r4 ___sequence_1 = new IeForbiddenAffectCell_LCR_r4();
                ___sequence_1.Decode(frame, cursor, context);
                __sequence_1.Add(___sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeForbiddenAffectCell_LCR_r4>(__sequence_1);
        }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class IeRFC2507_Info
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }


        public ushort? Optionalf_MAX_PERIOD { get; internal set; }

        public byte? Optionalf_MAX_TIME { get; internal set; }

        public ushort? Optionalmax_HEADER { get; internal set; }

        public byte? Optionaltcp_SPACE { get; internal set; }

        public ushort? Optionalnon_TCP_SPACE { get; internal set; }

        public ExpectReordering expectReordering { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap m_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            m_BitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            this.BitmapOfOptionalFlags = m_BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.Optionalf_MAX_PERIOD = (ushort)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor)+1);
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                this.Optionalf_MAX_TIME = (byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)+1);
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                this.Optionalmax_HEADER = (ushort)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor)+60);
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                this.Optionaltcp_SPACE = (byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)+3);
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                this.Optionalnon_TCP_SPACE = (ushort)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor)+3);
            }
            int expectReordering_int = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.expectReordering = (ExpectReordering)expectReordering_int;
        }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class IeForbiddenAffectCellOnSecULFreq
    {

        public IePrimaryCPICH_Info primaryCPICH { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IePrimaryCPICH_Info m_primaryCPICH = new IePrimaryCPICH_Info();
            m_primaryCPICH.Decode(frame, cursor, context);
            this.primaryCPICH = m_primaryCPICH;
        }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class IeBitModeRLC_SizeInfo
    {

        public byte _choice_2 { get; internal set; }


        public byte? OptionalsizeType1 { get; internal set; }


        public TagsizeType2 OptionalsizeType2 { get; internal set; }


        public TagsizeType3 OptionalsizeType3 { get; internal set; }


        public TagsizeType4 OptionalsizeType4 { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (this._choice_2)
            {
            case 0:
                {
                    byte m_OptionalsizeType1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                    this.OptionalsizeType1 = m_OptionalsizeType1;
                    break;
                }
            case 1:
                {
                    TagsizeType2 m_OptionalsizeType2 = new TagsizeType2();
                    m_OptionalsizeType2.Decode(frame, cursor, context);
                    this.OptionalsizeType2 = m_OptionalsizeType2;
                    break;
                }
            case 2:
                {
                    TagsizeType3 m_OptionalsizeType3 = new TagsizeType3();
                    m_OptionalsizeType3.Decode(frame, cursor, context);
                    this.OptionalsizeType3 = m_OptionalsizeType3;
                    break;
                }
            case 3:
                {
                    TagsizeType4 m_OptionalsizeType4 = new TagsizeType4();
                    m_OptionalsizeType4.Decode(frame, cursor, context);
                    this.OptionalsizeType4 = m_OptionalsizeType4;
                    break;
                }
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
        public class TagsizeType2
        {

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagssizeType2 { get; internal set; }


            public byte part1 { get; internal set; }

            public byte? Optionalpart2 { get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap m_BitmapOfOptionalFlagssizeType2 = new IeAsn1OptionalBitmap();
                m_BitmapOfOptionalFlagssizeType2.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagssizeType2 = m_BitmapOfOptionalFlagssizeType2;
                this.part1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                if (this.BitmapOfOptionalFlagssizeType2.BitFlagIsValidAndEnabled(0))
                {
                    this.Optionalpart2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)+1);
                }
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
        public class TagsizeType3
        {

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagssizeType3 { get; internal set; }


            public byte part1 { get; internal set; }

            public byte? Optionalpart2 { get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap m_BitmapOfOptionalFlagssizeType3 = new IeAsn1OptionalBitmap();
                m_BitmapOfOptionalFlagssizeType3.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagssizeType3 = m_BitmapOfOptionalFlagssizeType3;
                this.part1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                if (this.BitmapOfOptionalFlagssizeType3.BitFlagIsValidAndEnabled(0))
                {
                    this.Optionalpart2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)+1);
                }
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
        public class TagsizeType4
        {

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagssizeType4 { get; internal set; }


            public byte part1 { get; internal set; }

            public byte? Optionalpart2 { get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap m_BitmapOfOptionalFlagssizeType4 = new IeAsn1OptionalBitmap();
                m_BitmapOfOptionalFlagssizeType4.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagssizeType4 = m_BitmapOfOptionalFlagssizeType4;
                this.part1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                if (this.BitmapOfOptionalFlagssizeType4.BitFlagIsValidAndEnabled(0))
                {
                    this.Optionalpart2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)+1);
                }
            }
        }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class IePollingInfo
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }


        public TimerPollProhibit? OptionaltimerPollProhibit { get; internal set; }

        public TimerPoll? OptionaltimerPoll { get; internal set; }

        public Poll_PDU? Optionalpoll_PDU { get; internal set; }

        public Poll_SDU? Optionalpoll_SDU { get; internal set; }

        public byte lastTransmissionPDU_Poll { get; internal set; }

        public byte lastRetransmissionPDU_Poll { get; internal set; }

        public PollWindow? OptionalpollWindow { get; internal set; }

        public TimerPollPeriodic? OptionaltimerPollPeriodic { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap m_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            m_BitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
            this.BitmapOfOptionalFlags = m_BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                int OptionaltimerPollProhibit_int = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.OptionaltimerPollProhibit = (TimerPollProhibit)OptionaltimerPollProhibit_int;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                int OptionaltimerPoll_int = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.OptionaltimerPoll = (TimerPoll)OptionaltimerPoll_int;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                int Optionalpoll_PDU_int = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.Optionalpoll_PDU = (Poll_PDU)Optionalpoll_PDU_int;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                int Optionalpoll_SDU_int = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.Optionalpoll_SDU = (Poll_SDU)Optionalpoll_SDU_int;
            }
            this.lastTransmissionPDU_Poll = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.lastRetransmissionPDU_Poll = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                int OptionalpollWindow_int = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.OptionalpollWindow = (PollWindow)OptionalpollWindow_int;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                int OptionaltimerPollPeriodic_int = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.OptionaltimerPollPeriodic = (TimerPollPeriodic)OptionaltimerPollPeriodic_int;
            }
        }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class IeDL_TransportChannelType_r7
    {

        public byte _choice_2 { get; internal set; }


        public IeTransportChannelIdentity Optionaldch { get; internal set; }


        public Tagfach Optionalfach { get; internal set; }


        public IeTransportChannelIdentity Optionaldsch { get; internal set; }


        public IeTransportChannelIdentityDCHandDSCH Optionaldch_and_dsch { get; internal set; }


        public Taghsdsch Optionalhsdsch { get; internal set; }


        public Tagdch_and_hsdsch Optionaldch_and_hsdsch { get; internal set; }


        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
        public class Tagfach
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
        public class Taghsdsch
        {

            public byte _choice_4 { get; internal set; }


            public IeMAC_d_FlowIdentity Optionalmac_hs { get; internal set; }


            public IeMAC_renbebex_QueueId Optionalmac_renbebex { get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (this._choice_4)
                {
                case 0:
                    {
                        IeMAC_d_FlowIdentity m_Optionalmac_hs = new IeMAC_d_FlowIdentity();
                        m_Optionalmac_hs.Decode(frame, cursor, context);
                        this.Optionalmac_hs = m_Optionalmac_hs;
                        break;
                    }
                case 1:
                    {
                        IeMAC_renbebex_QueueId m_Optionalmac_renbebex = new IeMAC_renbebex_QueueId();
                        m_Optionalmac_renbebex.Decode(frame, cursor, context);
                        this.Optionalmac_renbebex = m_Optionalmac_renbebex;
                        break;
                    }
                }
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
        public class Tagdch_and_hsdsch
        {

            public byte _choice_6 { get; internal set; }


            public IeMAC_d_FlowIdentityDCHandHSDSCH Optionalmac_hs_1mac_hs { get; internal set; }


            public IeMAC_renbebex_QueueIdDCHandHSDSCH Optionalmac_renbebex_1mac_renbebex { get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (this._choice_6)
                {
                case 0:
                    {
                        IeMAC_d_FlowIdentityDCHandHSDSCH m_Optionalmac_hs_1mac_hs = new IeMAC_d_FlowIdentityDCHandHSDSCH();
                        m_Optionalmac_hs_1mac_hs.Decode(frame, cursor, context);
                        this.Optionalmac_hs_1mac_hs = m_Optionalmac_hs_1mac_hs;
                        break;
                    }
                case 1:
                    {
                        IeMAC_renbebex_QueueIdDCHandHSDSCH m_Optionalmac_renbebex_1mac_renbebex = new IeMAC_renbebex_QueueIdDCHandHSDSCH();
                        m_Optionalmac_renbebex_1mac_renbebex.Decode(frame, cursor, context);
                        this.Optionalmac_renbebex_1mac_renbebex = m_Optionalmac_renbebex_1mac_renbebex;
                        break;
                    }
                }
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            switch (this._choice_2)
            {
            case 0:
                {
                    IeTransportChannelIdentity m_Optionaldch = new IeTransportChannelIdentity();
                    m_Optionaldch.Decode(frame, cursor, context);
                    this.Optionaldch = m_Optionaldch;
                    break;
                }
            case 1:
                {
                    Tagfach m_Optionalfach = new Tagfach();
                    m_Optionalfach.Decode(frame, cursor, context);
                    this.Optionalfach = m_Optionalfach;
                    break;
                }
            case 2:
                {
                    IeTransportChannelIdentity m_Optionaldsch = new IeTransportChannelIdentity();
                    m_Optionaldsch.Decode(frame, cursor, context);
                    this.Optionaldsch = m_Optionaldsch;
                    break;
                }
            case 3:
                {
                    IeTransportChannelIdentityDCHandDSCH m_Optionaldch_and_dsch = new IeTransportChannelIdentityDCHandDSCH();
                    m_Optionaldch_and_dsch.Decode(frame, cursor, context);
                    this.Optionaldch_and_dsch = m_Optionaldch_and_dsch;
                    break;
                }
            case 4:
                {
                    Taghsdsch m_Optionalhsdsch = new Taghsdsch();
                    m_Optionalhsdsch.Decode(frame, cursor, context);
                    this.Optionalhsdsch = m_Optionalhsdsch;
                    break;
                }
            case 5:
                {
                    Tagdch_and_hsdsch m_Optionaldch_and_hsdsch = new Tagdch_and_hsdsch();
                    m_Optionaldch_and_hsdsch.Decode(frame, cursor, context);
                    this.Optionaldch_and_hsdsch = m_Optionaldch_and_hsdsch;
                    break;
                }
            }
        }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class IeAntenna3_S_CPICH
    {

        public IeChannelisationCode256 channelisationCode { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeChannelisationCode256 m_channelisationCode = new IeChannelisationCode256();
            m_channelisationCode.Decode(frame, cursor, context);
            this.channelisationCode = m_channelisationCode;
        }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class IeForbiddenAffectCell_r4
    {

        public byte _choice_2 { get; internal set; }


        public IePrimaryCPICH_Info Optionalfdd { get; internal set; }


        public IePrimaryCCPCH_Info_r4 Optionaltdd { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
            case 0:
                {
                    IePrimaryCPICH_Info m_Optionalfdd = new IePrimaryCPICH_Info();
                    m_Optionalfdd.Decode(frame, cursor, context);
                    this.Optionalfdd = m_Optionalfdd;
                    break;
                }
            case 1:
                {
                    IePrimaryCCPCH_Info_r4 m_Optionaltdd = new IePrimaryCCPCH_Info_r4();
                    m_Optionaltdd.Decode(frame, cursor, context);
                    this.Optionaltdd = m_Optionaltdd;
                    break;
                }
            }
        }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class IeThreshold_r6
    {

        public sbyte Threshold_r6 { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Threshold_r6 = (sbyte)((sbyte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) - 120);
        }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class IeThreshold
    {

        public sbyte Threshold { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Threshold = (sbyte)((sbyte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) - 115);
        }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class IeDL_TS_ChannelisationCodesShort
    {

        public byte _choice_2 { get; internal set; }


        public Tagconsecutive Optionalconsecutive { get; internal set; }


        public Tagbitmap Optionalbitmap { get; internal set; }


        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
        public class Tagconsecutive
        {
            
            public DL_TS_ChannelisationCode firstChannelisationCode { get; internal set; }
            public DL_TS_ChannelisationCode lastChannelisationCode { get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int firstChannelisationCode_int = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.firstChannelisationCode = (DL_TS_ChannelisationCode)firstChannelisationCode_int;
                int lastChannelisationCode_int = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.lastChannelisationCode = (DL_TS_ChannelisationCode)lastChannelisationCode_int;
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
        public class Tagbitmap
        {

            public byte bitmap_chCode16_SF16 { get; internal set; }
            public byte bitmap_chCode15_SF16 { get; internal set; }
            public byte bitmap_chCode14_SF16 { get; internal set; }
            public byte bitmap_chCode13_SF16 { get; internal set; }
            public byte bitmap_chCode12_SF16 { get; internal set; }
            public byte bitmap_chCode11_SF16 { get; internal set; }
            public byte bitmap_chCode10_SF16 { get; internal set; }
            public byte bitmap_chCode9_SF16 { get; internal set; }
            public byte bitmap_chCode8_SF16 { get; internal set; }
            public byte bitmap_chCode7_SF16 { get; internal set; }
            public byte bitmap_chCode6_SF16 { get; internal set; }
            public byte bitmap_chCode5_SF16 { get; internal set; }
            public byte bitmap_chCode4_SF16 { get; internal set; }
            public byte bitmap_chCode3_SF16 { get; internal set; }
            public byte bitmap_chCode2_SF16 { get; internal set; }
            public byte bitmap_chCode1_SF16 { get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.bitmap_chCode16_SF16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.bitmap_chCode15_SF16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.bitmap_chCode14_SF16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.bitmap_chCode13_SF16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.bitmap_chCode12_SF16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.bitmap_chCode11_SF16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.bitmap_chCode10_SF16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.bitmap_chCode9_SF16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.bitmap_chCode8_SF16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.bitmap_chCode7_SF16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.bitmap_chCode6_SF16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.bitmap_chCode5_SF16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.bitmap_chCode4_SF16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.bitmap_chCode3_SF16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.bitmap_chCode2_SF16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.bitmap_chCode1_SF16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
            case 0:
                {
                    Tagconsecutive m_Optionalconsecutive = new Tagconsecutive();
                    m_Optionalconsecutive.Decode(frame, cursor, context);
                    this.Optionalconsecutive = m_Optionalconsecutive;
                    break;
                }
            case 1:
                {
                    Tagbitmap m_Optionalbitmap = new Tagbitmap();
                    m_Optionalbitmap.Decode(frame, cursor, context);
                    this.Optionalbitmap = m_Optionalbitmap;
                    break;
                }
            }
        }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class IeAntenna4_D_CPICH
    {

        public IeChannelisationCode256 channelisationCode { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeChannelisationCode256 m_channelisationCode = new IeChannelisationCode256();
            m_channelisationCode.Decode(frame, cursor, context);
            this.channelisationCode = m_channelisationCode;
        }
    }
}
