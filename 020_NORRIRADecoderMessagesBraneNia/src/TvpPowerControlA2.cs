using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.ObjectModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using MIUR = NORRIRA.IdentityRepository.MessageIdentity;
using NORRIRA.Decoder.Messages.BraneNia;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Power Control (A2) message. Decodes either the version 2 layout (per-channel data)
    /// or the version 1 layout (transport channel data), depending on the layer 1 header.
    /// </summary>

    [Serializable]
    [ParentMessageAttribute(734, typeof(TvpL1Message))]
    [MessageAttribute((MessageIdentity) 21250)]
    [DisplayName("Power Control (A2)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TvpPowerControlA2 : TvpL1Message
    {

        private TagVersion2 m_optionalVersion2;

        private TagVersion1 m_optionalVersion1;
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPowerControlA2));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpPowerControlA2(identity, data);
        }

        protected TvpPowerControlA2(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        /// <summary>
        /// This property represents the optionalVersion2 property in the ASN definition.
        /// </summary>
        public TagVersion2 OptionalVersion2
        {
            get
            {
                return m_optionalVersion2;
            }
            internal set
            {
                m_optionalVersion2 = value;
            }
        }

        /// <summary>
        /// This property represents the optionalVersion1 property in the ASN definition.
        /// </summary>
        public TagVersion1 OptionalVersion1
        {
            get
            {
                return m_optionalVersion1;
            }
            internal set
            {
                m_optionalVersion1 = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if (Layer1Header.OptionalphyInfo != null && Layer1Header.OptionalphyInfo.ieLength.Length == 4)
            {
                TagVersion2 version2 = new TagVersion2();
                version2.Decode(frame, cursor, context);
                OptionalVersion2 = version2;
                return;
            }
            TagVersion1 version1 = new TagVersion1();
            version1.Decode(frame, cursor, context);
            OptionalVersion1 = version1;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion2
        {

            private ReadOnlyCollection<ChannelDataElement> m_channelData;

            private byte m_iEI;

            private byte m_length;

            private IeTvpFloatLittleEndian_FixedPoint_Q9_6 m_sIRTarget;

            private byte m_sIRTargetPlaceHolder;

            private ushort m_noChannels;

            /// <summary>
            /// This property represents the iEI property in the ASN definition.
            /// </summary>
            public byte IEI
            {
                get
                {
                    return m_iEI;
                }
                internal set
                {
                    m_iEI = value;
                }
            }

            /// <summary>
            /// This property represents the length property in the ASN definition.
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
            /// This property represents the sIRTarget property in the ASN definition.
            /// </summary>
            public IeTvpFloatLittleEndian_FixedPoint_Q9_6 SIRTarget
            {
                get
                {
                    return m_sIRTarget;
                }
                internal set
                {
                    m_sIRTarget = value;
                }
            }

            /// <summary>
            /// This property represents the sIRTargetPlaceHolder property in the ASN definition.
            /// </summary>
            public byte SIRTargetPlaceHolder
            {
                get
                {
                    return m_sIRTargetPlaceHolder;
                }
                internal set
                {
                    m_sIRTargetPlaceHolder = value;
                }
            }

            /// <summary>
            /// This property represents the noChannels property in the ASN definition.
            /// </summary>
            public ushort NoChannels
            {
                get
                {
                    return m_noChannels;
                }
                internal set
                {
                    m_noChannels = value;
                }
            }

            /// <summary>
            /// This property represents the channelData property in the ASN definition.
            /// </summary>
            public ReadOnlyCollection<ChannelDataElement> ChannelData
            {
                get
                {
                    if (m_channelData == null)
                    {
                        m_channelData = new ReadOnlyCollection<ChannelDataElement>(new List<ChannelDataElement>());
                    }
                    return m_channelData;
                }
                internal set
                {
                    m_channelData = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (IEI != 3)
                {
                    context.AddRangeFaultWarning(gnga8s.qfuvok("", 19249), IEI, gnga8s.qfuvok("", 61493), (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }
                Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                IeTvpFloatLittleEndian_FixedPoint_Q9_6 sirTarget = new IeTvpFloatLittleEndian_FixedPoint_Q9_6();
                sirTarget.Decode(frame, cursor, context);
                SIRTarget = sirTarget;
                SIRTargetPlaceHolder = 0x00;
                NoChannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (NoChannels > 8)
                {
                    context.AddRangeFaultWarning(gnga8s.qfuvok("ƱƐƼƗƞƑƑƚƓƌ", 511), NoChannels, gnga8s.qfuvok("", 11066), (cursor.BitPosition - 16), (cursor.BitPosition - 1));
                }
                int capacity;
                if (NoChannels > 8)
                {
                    capacity = 8;
                }
                else
                {
                    capacity = NoChannels;
                }
                List<ChannelDataElement> channels = new List<ChannelDataElement>(capacity);
                for (int index = 0; index < 8 && index < NoChannels; index++)
                {
                    ChannelDataElement channel = new ChannelDataElement();
                    channel.Decode(frame, cursor, context);
                    channels.Add(channel);
                }
                ChannelData = new ReadOnlyCollection<ChannelDataElement>(channels);
            }

            public TagVersion2()
            {
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class ChannelDataElement
            {

                private ushort m_channelID;

                private IeTvpFloatLittleEndian_FixedPoint_Q9_6 m_sIRTarget;

                private byte m_sIRTargetPlaceHolder;

                private IeTvpFloatLittleEndian_FixedPoint_Q1_30 m_blerTarget;

                private IeTvpFloatLittleEndian_FixedPoint_Q1_30 m_filteredBler;

                private ushort m_woundUpDown;

                /// <summary>
                /// This property represents the channelID property in the ASN definition.
                /// </summary>
                public ushort ChannelID
                {
                    get
                    {
                        return m_channelID;
                    }
                    internal set
                    {
                        m_channelID = value;
                    }
                }

                /// <summary>
                /// This property represents the sIRTarget property in the ASN definition.
                /// </summary>
                public IeTvpFloatLittleEndian_FixedPoint_Q9_6 SIRTarget
                {
                    get
                    {
                        return m_sIRTarget;
                    }
                    internal set
                    {
                        m_sIRTarget = value;
                    }
                }

                /// <summary>
                /// This property represents the sIRTargetPlaceHolder property in the ASN definition.
                /// </summary>
                public byte SIRTargetPlaceHolder
                {
                    get
                    {
                        return m_sIRTargetPlaceHolder;
                    }
                    internal set
                    {
                        m_sIRTargetPlaceHolder = value;
                    }
                }

                /// <summary>
                /// This property represents the blerTarget property in the ASN definition.
                /// </summary>
                public IeTvpFloatLittleEndian_FixedPoint_Q1_30 BlerTarget
                {
                    get
                    {
                        return m_blerTarget;
                    }
                    internal set
                    {
                        m_blerTarget = value;
                    }
                }

                /// <summary>
                /// This property represents the filteredBler property in the ASN definition.
                /// </summary>
                public IeTvpFloatLittleEndian_FixedPoint_Q1_30 FilteredBler
                {
                    get
                    {
                        return m_filteredBler;
                    }
                    internal set
                    {
                        m_filteredBler = value;
                    }
                }

                /// <summary>
                /// This property represents the woundUpDown property in the ASN definition.
                /// </summary>
                public ushort WoundUpDown
                {
                    get
                    {
                        return m_woundUpDown;
                    }
                    internal set
                    {
                        m_woundUpDown = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ChannelID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    IeTvpFloatLittleEndian_FixedPoint_Q9_6 sirTarget = new IeTvpFloatLittleEndian_FixedPoint_Q9_6();
                    sirTarget.Decode(frame, cursor, context);
                    SIRTarget = sirTarget;
                    SIRTargetPlaceHolder = 0x00;
                    IeTvpFloatLittleEndian_FixedPoint_Q1_30 blerTarget = new IeTvpFloatLittleEndian_FixedPoint_Q1_30();
                    blerTarget.Decode(frame, cursor, context);
                    BlerTarget = blerTarget;
                    IeTvpFloatLittleEndian_FixedPoint_Q1_30 filteredBler = new IeTvpFloatLittleEndian_FixedPoint_Q1_30();
                    filteredBler.Decode(frame, cursor, context);
                    FilteredBler = filteredBler;
                    WoundUpDown = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                }

                public ChannelDataElement()
                {
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1
        {

            private ReadOnlyCollection<TransportChannelDataElement> m_transportChannelData;

            private ushort m_nrOfTransportChannels;

            private IeTvpFloatLittleEndian_FixedPoint_Q9_6 m_actualSIRTarget;

            private byte m_actualSIRTargetPlaceHolder;

            private ushort m_windupState;

            /// <summary>
            /// This property represents the nrOfTransportChannels property in the ASN definition.
            /// </summary>
            public ushort NrOfTransportChannels
            {
                get
                {
                    return m_nrOfTransportChannels;
                }
                internal set
                {
                    m_nrOfTransportChannels = value;
                }
            }

            /// <summary>
            /// This property represents the transportChannelData property in the ASN definition.
            /// </summary>
            public ReadOnlyCollection<TransportChannelDataElement> TransportChannelData
            {
                get
                {
                    if (m_transportChannelData == null)
                    {
                        m_transportChannelData = new ReadOnlyCollection<TransportChannelDataElement>(new List<TransportChannelDataElement>());
                    }
                    return m_transportChannelData;
                }
                internal set
                {
                    m_transportChannelData = value;
                }
            }

            /// <summary>
            /// This property represents the actualSIRTarget property in the ASN definition.
            /// </summary>
            public IeTvpFloatLittleEndian_FixedPoint_Q9_6 ActualSIRTarget
            {
                get
                {
                    return m_actualSIRTarget;
                }
                internal set
                {
                    m_actualSIRTarget = value;
                }
            }

            /// <summary>
            /// This property represents the actualSIRTargetPlaceHolder property in the ASN definition.
            /// </summary>
            public byte ActualSIRTargetPlaceHolder
            {
                get
                {
                    return m_actualSIRTargetPlaceHolder;
                }
                internal set
                {
                    m_actualSIRTargetPlaceHolder = value;
                }
            }

            /// <summary>
            /// This property represents the windupState property in the ASN definition.
            /// </summary>
            public ushort WindupState
            {
                get
                {
                    return m_windupState;
                }
                internal set
                {
                    m_windupState = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NrOfTransportChannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (NrOfTransportChannels > 8)
                {
                    context.AddRangeFaultWarning(gnga8s.qfuvok("", 63570), NrOfTransportChannels, gnga8s.qfuvok("", 11066), (cursor.BitPosition - 16), (cursor.BitPosition - 1));
                }
                cursor.PushBitLimit(768);
                List<TransportChannelDataElement> transportChannels;
                int index;
                TransportChannelDataElement transportChannel;
                try
                {
                    int capacity;
                    if (NrOfTransportChannels > 8)
                    {
                        capacity = 8;
                    }
                    else
                    {
                        capacity = NrOfTransportChannels;
                    }
                    transportChannels = new List<TransportChannelDataElement>(capacity);
                    for (index = 0; index < 8 && index < NrOfTransportChannels; index++)
                    {
                        transportChannel = new TransportChannelDataElement();
                        transportChannel.Decode(frame, cursor, context);
                        transportChannels.Add(transportChannel);
                    }
                    TransportChannelData = new ReadOnlyCollection<TransportChannelDataElement>(transportChannels);
                }
                finally
                {
                    cursor.PopBitLimit();
                }
                IeTvpFloatLittleEndian_FixedPoint_Q9_6 actualSirTarget = new IeTvpFloatLittleEndian_FixedPoint_Q9_6();
                actualSirTarget.Decode(frame, cursor, context);
                ActualSIRTarget = actualSirTarget;
                ActualSIRTargetPlaceHolder = 0x00;
                WindupState = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }

            public TagVersion1()
            {
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TransportChannelDataElement
            {

                private IeTvpFloatLittleEndian_FixedPoint_Q9_6 m_sIRTarget;

                private byte m_sIRTargetPlaceHolder;

                private IeTvpFloatLittleEndian_FixedPoint_Q1_30 m_blerTarget;

                private IeTvpFloatLittleEndian_FixedPoint_Q1_30 m_filteredBler;

                private ushort m_transportChannelID;

                /// <summary>
                /// This property represents the sIRTarget property in the ASN definition.
                /// </summary>
                public IeTvpFloatLittleEndian_FixedPoint_Q9_6 SIRTarget
                {
                    get
                    {
                        return m_sIRTarget;
                    }
                    internal set
                    {
                        m_sIRTarget = value;
                    }
                }

                /// <summary>
                /// This property represents the sIRTargetPlaceHolder property in the ASN definition.
                /// </summary>
                public byte SIRTargetPlaceHolder
                {
                    get
                    {
                        return m_sIRTargetPlaceHolder;
                    }
                    internal set
                    {
                        m_sIRTargetPlaceHolder = value;
                    }
                }

                /// <summary>
                /// This property represents the blerTarget property in the ASN definition.
                /// </summary>
                public IeTvpFloatLittleEndian_FixedPoint_Q1_30 BlerTarget
                {
                    get
                    {
                        return m_blerTarget;
                    }
                    internal set
                    {
                        m_blerTarget = value;
                    }
                }

                /// <summary>
                /// This property represents the filteredBler property in the ASN definition.
                /// </summary>
                public IeTvpFloatLittleEndian_FixedPoint_Q1_30 FilteredBler
                {
                    get
                    {
                        return m_filteredBler;
                    }
                    internal set
                    {
                        m_filteredBler = value;
                    }
                }

                /// <summary>
                /// This property represents the transportChannelID property in the ASN definition.
                /// </summary>
                public ushort TransportChannelID
                {
                    get
                    {
                        return m_transportChannelID;
                    }
                    internal set
                    {
                        m_transportChannelID = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeTvpFloatLittleEndian_FixedPoint_Q9_6 sirTarget = new IeTvpFloatLittleEndian_FixedPoint_Q9_6();
                    sirTarget.Decode(frame, cursor, context);
                    SIRTarget = sirTarget;
                    SIRTargetPlaceHolder = 0x00;
                    IeTvpFloatLittleEndian_FixedPoint_Q1_30 blerTarget = new IeTvpFloatLittleEndian_FixedPoint_Q1_30();
                    blerTarget.Decode(frame, cursor, context);
                    BlerTarget = blerTarget;
                    IeTvpFloatLittleEndian_FixedPoint_Q1_30 filteredBler = new IeTvpFloatLittleEndian_FixedPoint_Q1_30();
                    filteredBler.Decode(frame, cursor, context);
                    FilteredBler = filteredBler;
                    TransportChannelID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                }

                public TransportChannelDataElement()
                {
                }
            }
        }
    }
}
