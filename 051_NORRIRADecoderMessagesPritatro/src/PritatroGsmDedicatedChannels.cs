namespace NORRIRA.Decoder.Messages.Pritatro
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new ushort[] { 0x0003, 0x0413 }, typeof(NORRIRA.Decoder.Messages.Pritatro.PritatroGeneralFormatMessage))]
    [DisplayName("GSM Dedicated Channels")]
    [Message((MessageIdentity)0x8212)]
    [Serializable]
    public class PritatroGsmDedicatedChannels : NORRIRA.Decoder.Messages.Pritatro.PritatroGeneralFormatMessage
    {
        private byte m_channelType;

        private byte m_timeSlot;

        private byte m_subSlot;

        private byte m_tsc;

        private byte m_hoppingFlag;

        private byte m_hsn;

        private ushort m_maio;

        private ushort m_noOfChannels;

        private NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern m_stopSyncPattern;

        private ReadOnlyCollection<ushort> m_channel_Array;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager
        	, NORRIRA.DataModel.Cursor cursor
        	, NORRIRA.DataModel.Frame data
        	, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Pritatro.PritatroGsmDedicatedChannels));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity
        	, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Pritatro.PritatroGsmDedicatedChannels(identity, data);
        }

        protected PritatroGsmDedicatedChannels(NORRIRA.IdentityRepository.MessageIdentity identity
        	, NORRIRA.DataModel.Frame data)
        	: base(identity, data)
        {
        }

        public byte ChannelType
        {
            get
            {
                return m_channelType;
            }
            internal set
            {
                m_channelType = value;
            }
        }

        public byte TimeSlot
        {
            get
            {
                return m_timeSlot;
            }
            internal set
            {
                m_timeSlot = value;
            }
        }

        public byte SubSlot
        {
            get
            {
                return m_subSlot;
            }
            internal set
            {
                m_subSlot = value;
            }
        }

        public byte TSC
        {
            get
            {
                return m_tsc;
            }
            internal set
            {
                m_tsc = value;
            }
        }

        public byte HoppingFlag
        {
            get
            {
                return m_hoppingFlag;
            }
            internal set
            {
                m_hoppingFlag = value;
            }
        }

        public byte Hsn
        {
            get
            {
                return m_hsn;
            }
            internal set
            {
                m_hsn = value;
            }
        }

        public ushort Maio
        {
            get
            {
                return m_maio;
            }
            internal set
            {
                m_maio = value;
            }
        }

        public ushort NoOfChannels
        {
            get
            {
                return m_noOfChannels;
            }
            internal set
            {
                m_noOfChannels = value;
            }
        }

        public ReadOnlyCollection<ushort> Channel_Array
        {
            get
            {
                if ((m_channel_Array == null))
                {
                    m_channel_Array = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_channel_Array;
            }
            internal set
            {
                m_channel_Array = value;
            }
        }

        public NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return m_stopSyncPattern;
            }
            internal set
            {
                m_stopSyncPattern = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame
        	, NORRIRA.DataModel.Cursor cursor
        	, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            ChannelType = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TimeSlot = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SubSlot = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TSC = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            HoppingFlag = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Hsn = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Maio = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            NoOfChannels = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if ((NoOfChannels > 64))
            {
                context.AddRangeFaultWarning("Channel_Array size is out of range."
                                            + Environment.NewLine
                                            + "Actual value: ", this.NoOfChannels
                                            , Environment.NewLine
                                            + "Message is not defined beyond this point in the List view."
                                            , cursor.BitPosition - 16
                                            , cursor.BitPosition - 1);
            }
            {
                var list = new List<ushort>(((NoOfChannels < 64) ? NoOfChannels : 64));
                for (int i = 0; ((i < 64) 
                                && (i < NoOfChannels)); i++)
                {
                    list.Add(NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
                }
                Channel_Array = new ReadOnlyCollection<ushort>(list);
            }
            {
                var tmp = new NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern();
                tmp.Decode(frame, cursor, context);
                stopSyncPattern = tmp;
            }
        }
    }
}
