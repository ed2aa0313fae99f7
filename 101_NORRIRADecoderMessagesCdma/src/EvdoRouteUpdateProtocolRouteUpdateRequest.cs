#pragma warning disable 1591
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Route Update Request Message information element
    ///
    /// Encode Temp Properties:Direction:Forward,MessageType:Protocol, ProtocolType:EvdoRouteUpdate, SubType:NA, WMMStyle:Auto, FrameOffset: 0, PayloadStart:0,
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] { 0x0E, 0x07 }, typeof (EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Route Update")]
    [DisplayName("Route Update Request Message")]
    [Message((MessageIdentity) 27702)]
    public class EvdoRouteUpdateProtocolRouteUpdateRequest : EvdoSignalingMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data,
                typeof (EvdoRouteUpdateProtocolRouteUpdateRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoRouteUpdateProtocolRouteUpdateRequest(identity, data);
        }

        protected EvdoRouteUpdateProtocolRouteUpdateRequest(MessageIdentity identity, Frame data) : base(identity, data) {}

        private byte mChannelIncluded;

        /// <summary>
        /// False: no ChannelRecord, True: ChannelRecord present
        /// </summary>
        public byte ChannelIncluded
        {
            get { return mChannelIncluded; }
            internal set { mChannelIncluded = value; }
        }

        /// <summary>
        /// Optional element
        /// </summary>
        public TagINCL_ChannelIncluded OptionalINCL_ChannelIncluded { get; internal set; }

        /// <summary>
        /// Returns layer 3 protocol
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoRouteUpdate; }
        }

        /// <summary>
        /// Decodes message.
        /// </summary>
        /// <param name="frame">Frame data</param>
        /// <param name="cursor">Cursor data</param>
        /// <param name="context">DecodingContext context data</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ChannelIncluded = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (ChannelIncluded == 1)
            {
                var tagINCL_ChannelIncluded = new TagINCL_ChannelIncluded();
                tagINCL_ChannelIncluded.Decode(frame, cursor, context);
                OptionalINCL_ChannelIncluded = tagINCL_ChannelIncluded;
            }
        }

        /// <summary>
        /// Tag INCL_ChannelIncluded information element
        ///
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_ChannelIncluded
        {
            /// <summary>
            /// Channel Record
            /// </summary>
            public IeChannelRecord Channel { get; internal set; }

            private byte mSectorCount;

            /// <summary>
            /// The number of listed sectors
            /// </summary>
            public byte SectorCount
            {
                get { return mSectorCount; }
                internal set { mSectorCount = value; }
            }

            private ReadOnlyCollection<UInt16> m_sectorCount_ARRAY;

            /// <summary>
            /// Collection for 5
            /// </summary>
            public ReadOnlyCollection<UInt16> SectorCount_ARRAY
            {
                get
                {
                    if (m_sectorCount_ARRAY == null)
                    {
                        m_sectorCount_ARRAY = new ReadOnlyCollection<UInt16>(new List<UInt16>());
                    }

                    return m_sectorCount_ARRAY;
                }

                internal set { m_sectorCount_ARRAY = value; }
            }

            private byte mSectorSearchWindowSizeIncluded;

            /// <summary>
            /// FALSE: SearchWindowSize list not included
            /// TRUE: SearchWindowSize list included
            /// </summary>
            public byte SectorSearchWindowSizeIncluded
            {
                get { return mSectorSearchWindowSizeIncluded; }
                internal set { mSectorSearchWindowSizeIncluded = value; }
            }

            /// <summary>
            /// Optional element
            /// </summary>
            public TagINCL_SectorSearchWindowSizeIncluded OptionalINCL_SectorSearchWindowSizeIncluded { get; internal set; }

            private byte mSectorSearchWindowOffsetIncluded;

            /// <summary>
            /// FALSE: SearchWindowOffset lists not included
            /// TRUE: SearchWindowOffset lists included
            /// </summary>
            public byte SectorSearchWindowOffsetIncluded
            {
                get { return mSectorSearchWindowOffsetIncluded; }
                internal set { mSectorSearchWindowOffsetIncluded = value; }
            }

            /// <summary>
            /// Optional element
            /// </summary>
            public TagINCL_SectorSearchWindowOffsetIncluded OptionalINCL_SectorSearchWindowOffsetIncluded { get; internal set; }

            /// <summary>
            /// Decodes INCL_ChannelIncluded
            /// </summary>
            /// <param name="frame">Frame information</param>
            /// <param name="cursor">Cursor information</param>
            /// <param name="context">Context information</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var channel = new IeChannelRecord();
                channel.Decode(frame, cursor, context);
                Channel = channel;
                SectorCount = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                List<UInt16> sectorList;
                if (SectorCount > 16)
                {
                    sectorList = new List<UInt16>(16);
                }
                else
                {
                    sectorList = new List<UInt16>(SectorCount);
                }
                for (var i = 0; i < SectorCount && i < 16; i++)
                {
                    sectorList.Add((UInt16) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9));
                }
                SectorCount_ARRAY = new ReadOnlyCollection<UInt16>(sectorList);
                SectorSearchWindowSizeIncluded = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (SectorSearchWindowSizeIncluded == 1)
                {
                    var tagINCL_SectorSearchWindowSizeIncluded = new TagINCL_SectorSearchWindowSizeIncluded();
                    tagINCL_SectorSearchWindowSizeIncluded.Decode(frame, cursor, context, SectorCount);
                    OptionalINCL_SectorSearchWindowSizeIncluded = tagINCL_SectorSearchWindowSizeIncluded;
                }

                SectorSearchWindowOffsetIncluded = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (SectorSearchWindowOffsetIncluded == 1)
                {
                    var tagINCL_SectorSearchWindowOffsetIncluded = new TagINCL_SectorSearchWindowOffsetIncluded();
                    tagINCL_SectorSearchWindowOffsetIncluded.Decode(frame, cursor, context, SectorCount);
                    OptionalINCL_SectorSearchWindowOffsetIncluded = tagINCL_SectorSearchWindowOffsetIncluded;
                }

            }

            /// <summary>
            /// INCL_ChannelIncluded
            /// </summary>
            public TagINCL_ChannelIncluded() {}

            /// <summary>
            /// Tag INCL_SectorSearchWindowSizeIncluded information element
            ///
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_SectorSearchWindowSizeIncluded
            {
                private ReadOnlyCollection<SearchWindowSize> m_sectorSearchWindowSizeArray;

                /// <summary>
                /// Collection
                /// </summary>
                public ReadOnlyCollection<SearchWindowSize> SectorSearchWindowSizeArray
                {
                    get
                    {
                        if (m_sectorSearchWindowSizeArray == null)
                        {
                            m_sectorSearchWindowSizeArray = new ReadOnlyCollection<SearchWindowSize>(new List<SearchWindowSize>());
                        }

                        return m_sectorSearchWindowSizeArray;
                    }

                    internal set { m_sectorSearchWindowSizeArray = value; }
                }

                /// <summary>
                /// Decodes INCL_SectorSearchWindowSizeIncluded
                /// </summary>
                /// <param name="frame">Frame information</param>
                /// <param name="cursor">Cursor information</param>
                /// <param name="context">Context information</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SectorCount)
                {
                    int count;
                    if (SectorCount > 16)
                    {
                        count = 16;
                    }
                    else
                    {
                        count = SectorCount;
                    }
                    var list = new List<SearchWindowSize>(count);
                    for (var i = 0; i < 16 && i < SectorCount; i++)
                    {
                        var displayEnum = (Int32) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        list.Add((SearchWindowSize) displayEnum);
                    }
                    SectorSearchWindowSizeArray = new ReadOnlyCollection<SearchWindowSize>(list);
                }

            }

            /// <summary>
            /// Tag INCL_SectorSearchWindowOffsetIncluded information element
            ///
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_SectorSearchWindowOffsetIncluded
            {
                private ReadOnlyCollection<byte> m_sectorCount_ARRAY3;

                /// <summary>
                /// Collection for 8
                /// </summary>
                public ReadOnlyCollection<byte> SectorCount_ARRAY3
                {
                    get
                    {
                        if (m_sectorCount_ARRAY3 == null)
                        {
                            m_sectorCount_ARRAY3 = new ReadOnlyCollection<byte>(new List<byte>());
                        }

                        return m_sectorCount_ARRAY3;
                    }

                    internal set { m_sectorCount_ARRAY3 = value; }
                }

                /// <summary>
                /// Decodes INCL_SectorSearchWindowOffsetIncluded
                /// </summary>
                /// <param name="frame">Frame information</param>
                /// <param name="cursor">Cursor information</param>
                /// <param name="context">Context information</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SectorCount)
                {
                    int count;
                    if (SectorCount > 16)
                    {
                        count = 16;
                    }
                    else
                    {
                        count = SectorCount;
                    }
                    var list = new List<byte>(count);
                    for (var i = 0; i < 16 && i < SectorCount; i++)
                    {
                        list.Add((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                    }
                    SectorCount_ARRAY3 = new ReadOnlyCollection<byte>(list);
                }

            }

        }
    }
}
