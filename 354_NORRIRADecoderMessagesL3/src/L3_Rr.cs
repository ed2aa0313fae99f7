#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [ParentMessage(0x00, typeof(Layer3Message))]
    [Message((MessageIdentity)0)]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessagePath("Layer 3 Messages;RR")]
    public class RrRandomAccessMessage : Layer3Message
    {
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.Rr;
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame df = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }
            return DecodedMessage.InternalCreateMessage(manager, df, typeof(ChannelRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new RrRandomAccessMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        protected RrRandomAccessMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }


    /// <summary>This message is sent by a mobile station to request the allocation of a dedicated channel when the mobile
    /// station is in the idle mode. A channel is requested and the reason is given in the establishment cause field.
    /// 
    /// ChannelRequest = 0x06FF, 1791
    /// </summary>
    [Serializable]
    [Message(Msgs.L3_RR_ChannelRequest)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(0x00, typeof(RrRandomAccessMessage))]
    [DisplayName("Channel Request")]
    public class ChannelRequest : RrRandomAccessMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ChannelRequest));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ChannelRequest(identity, data);
        }

        protected ChannelRequest(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>Random access information</summary>
        public IeRandomAccessInfo RAI { get; internal set; }

        /// <summary>
        /// Sets the properties of the object by decoding a data frame
        /// </summary>
        /// <param name="frame">Data frame to decode</param>
        /// <param name="cursor">Cursor to decode from</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // decode my ancestors
            base.DecodeMessage(frame, cursor, context);


            // decode RAI
            IeRandomAccessInfo tRAI = new IeRandomAccessInfo();
            tRAI.Decode(frame, cursor, context);
            RAI = tRAI;
        }


        /// <summary>
        /// Access burst Message
        /// Establishment Cause가 1~7인 경우 음성 발신
        /// </summary>
        public bool EstablishmentCauseSpeech
        {
            get
            {
                if (!TryDecodeMessage())
                    return false;

                return (RAI.EstablishmentCause > 0 && RAI.EstablishmentCause <= 7);
            }
        }
    }

    /// <summary>
    ///     This message is sent by the mobile station when a power reduction mode has been activated, and where 
    ///     the mobile station is asked to expand its neighbour list towards a list of extended BCCH carriers.
    ///     
    /// ExtMeasurementOrder = 0x0637, 1591
    /// </summary>
    [Serializable]
    [Message(Msgs.L3_RR_ExtMeasurementOrder)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(new byte[] { 0x06, 0x00, 0x37 }, typeof(RrMessage))]
    [DisplayName("Extended Measurement Order")]
    public class ExtMeasurementOrder : RrMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ExtMeasurementOrder));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ExtMeasurementOrder(identity, data);
        }

        protected ExtMeasurementOrder(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>Extended measurement Frequency List</summary>
        public IeExtendedMeasurementFrequencyList FreqList { get; internal set; }

        /// <summary>
        /// Sets the properties of the object by decoding a data frame
        /// </summary>
        /// <param name="frame">Data frame to decode</param>
        /// <param name="cursor">Cursor to decode from</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // decode my ancestors
            base.DecodeMessage(frame, cursor, context);


            // decode FreqList
            IeExtendedMeasurementFrequencyList tFreqList = new IeExtendedMeasurementFrequencyList();
            tFreqList.Decode(frame, cursor, context);
            FreqList = tFreqList;
        }
    }

    /// <summary>
    /// When the mobile station is operating on the BCCH or on an ACCH associated with the BCCH, System 
    /// Information type 21 contains parameters needed by the mobile station in connected mode.
    ///     
    /// SystemInformation21 = 0x0646, 1606
    /// </summary>
    [Serializable]
    [Message(Msgs.L3_RR_SysInfoType21)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(new byte[] { 0x06, 0x00, 0x46 }, typeof(RrMessage))]
    [DisplayName("System Information Type 21")]
    public class SystemInformation21 : RrMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformation21));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SystemInformation21(identity, data);
        }

        protected SystemInformation21(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>System Information 21 - Rest Octets</summary>
        public IeSystemInformation21_RestOctets RestOctets { get; internal set; }

        /// <summary>
        /// Sets the properties of the object by decoding a data frame
        /// </summary>
        /// <param name="frame">Data frame to decode</param>
        /// <param name="cursor">Cursor to decode from</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // decode my ancestors
            base.DecodeMessage(frame, cursor, context);


            // decode RestOctets
            IeSystemInformation21_RestOctets tRestOctets = new IeSystemInformation21_RestOctets();
            tRestOctets.Decode(frame, cursor, context);
            RestOctets = tRestOctets;
        }
    }

    /// <summary>
    /// When the mobile station is operating on the BCCH or on an ACCH associated with the BCCH, System 
    /// Information type 22 contains parameters needed by the mobile station in connected mode.
    /// 
    /// SystemInformation22 = 0x0647, 1607
    /// </summary>
    [Serializable]
    [Message(Msgs.L3_RR_SysInfoType22)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(new byte[] { 0x06, 0x00, 0x47 }, typeof(RrMessage))]
    [DisplayName("System Information Type 22")]
    public class SystemInformation22 : RrMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformation22));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SystemInformation22(identity, data);
        }

        protected SystemInformation22(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>System Information 22 - Rest Octets</summary>
        public IeSystemInformation22_RestOctets RestOctets { get; internal set; }

        /// <summary>
        /// Sets the properties of the object by decoding a data frame
        /// </summary>
        /// <param name="frame">Data frame to decode</param>
        /// <param name="cursor">Cursor to decode from</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // decode my ancestors
            base.DecodeMessage(frame, cursor, context);


            // decode RestOctets
            IeSystemInformation22_RestOctets tRestOctets = new IeSystemInformation22_RestOctets();
            tRestOctets.Decode(frame, cursor, context);
            RestOctets = tRestOctets;
        }
    }

    /// <summary>
    /// When the mobile station is operating on the BCCH or on an ACCH associated with the BCCH, System 
    /// Information type 23 contains parameters needed by the mobile station in connected mode.
    /// 
    /// SystemInformation23 = 0x064F, 1615
    /// </summary>
    [Serializable]
    [Message(Msgs.L3_RR_SysInfoType23)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(new byte[] { 0x06, 0x00, 0x4F }, typeof(RrMessage))]
    [DisplayName("System Information Type 23")]
    public class SystemInformation23 : RrMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformation23));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SystemInformation23(identity, data);
        }

        protected SystemInformation23(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>System Information 23 - Rest Octets</summary>
        public IeSystemInformation23_RestOctets RestOctets { get; internal set; }

        /// <summary>
        /// Sets the properties of the object by decoding a data frame
        /// </summary>
        /// <param name="frame">Data frame to decode</param>
        /// <param name="cursor">Cursor to decode from</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // decode my ancestors
            base.DecodeMessage(frame, cursor, context);


            // decode RestOctets
            IeSystemInformation23_RestOctets tRestOctets = new IeSystemInformation23_RestOctets();
            tRestOctets.Decode(frame, cursor, context);
            RestOctets = tRestOctets;
        }
    }

    /// <summary>
    /// This RR message indicates that a handover has failed, giving the RR cause and optionally a PS cause.
    /// 
    /// HandoverFailure = 0x0628, 1576
    /// </summary>
    [Serializable]
    [Message(Msgs.L3_RR_HandoverFailure)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(new byte[] { 0x06, 0x00, 0x28 }, typeof(RrMessage))]
    [DisplayName("Handover Failure")]
    public class HandoverFailure : RrMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HandoverFailure));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HandoverFailure(identity, data);
        }

        protected HandoverFailure(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>Reject cause</summary>
        public IeRrCause RrCause { get; internal set; }

        /// <summary>GPRS cause (Optional)</summary>
        public IePsCause OptionalPsCause { get; internal set; }

        /// <summary>
        /// Sets the properties of the object by decoding a data frame
        /// </summary>
        /// <param name="frame">Data frame to decode</param>
        /// <param name="cursor">Cursor to decode from</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // decode my ancestors
            base.DecodeMessage(frame, cursor, context);


            // decode RrCause
            IeRrCause tRrCause = new IeRrCause();
            tRrCause.Decode(frame, cursor, context);
            RrCause = tRrCause;


            // decode OptionalPsCause
            bool connected = false;
            while (!connected)
            {
                if (OptionalPsCause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 9))
                {
                    IePsCause tOptionalPsCause = new IePsCause();
                    tOptionalPsCause.Decode(frame, cursor, context);
                    OptionalPsCause = tOptionalPsCause;
                }
                else
                {
                    connected = true;
                }
            }
        }
    }

    /// <summary>
    /// This message is sent by the mobile station when in dedicated mode to verify the link control parameters
    /// originating from the MM sublayer at the mobile station, when a service appropriate to the nature of the
    /// request is currently active.
    /// 
    /// message NotificationResponse = 0x0626, 1574 
    /// </summary>
    [Serializable]
    [Message(Msgs.L3_RR_NotificationResponse)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(new byte[] { 0x06, 0x00, 0x26 }, typeof(RrMessage))]
    [DisplayName("Notification Response")]
    public class NotificationResponse : RrMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NotificationResponse));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NotificationResponse(identity, data);
        }

        protected NotificationResponse(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>Mobile Station Classmark 2</summary>
        public IeMobileStationClassmark2 msClassmark { get; internal set; }

        /// <summary>Mobile Identity</summary>
        public IeMobileIdentity mobileIdentity { get; internal set; }

        /// <summary>Descriptive group or broadcast call reference</summary>
        public IeDescriptiveGroupOrBroadcastCallReference GroupOrBroadcastCallReference { get; internal set; }

        /// <summary>
        /// Sets the properties of the object by decoding a data frame
        /// </summary>
        /// <param name="frame">Data frame to decode</param>
        /// <param name="cursor">Cursor to decode from</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // decode my ancestors
            base.DecodeMessage(frame, cursor, context);


            // decode msClassmark
            IeMobileStationClassmark2 tmsClassmark = new IeMobileStationClassmark2();
            tmsClassmark.Decode(frame, cursor, context);
            msClassmark = tmsClassmark;


            // decode mobileIdentity
            IeMobileIdentity talvozoIdentity = new IeMobileIdentity();
            talvozoIdentity.Decode(frame, cursor, context);
            mobileIdentity = talvozoIdentity;


            IeDescriptiveGroupOrBroadcastCallReference tGorOrBroadcastCallReference = new IeDescriptiveGroupOrBroadcastCallReference();
            tGorOrBroadcastCallReference.Decode(frame, cursor, context);
            GroupOrBroadcastCallReference = tGorOrBroadcastCallReference;

        }
    }

    /// <summary>
    /// This message is sent by the network to indicate the designated time slot and frequency for a mobile station
    /// operating in Packet Idle or Packet Transfer mode to monitor forthcoming PDCH blocks containing messages
    /// such as Packet Downlink Assignment or Packet Paging Request.
    /// 
    /// DtmInformation = 0x064D, 1 613 
    /// </summary>
    [Serializable]
    [Message(Msgs.L3_RR_DtmInformation)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(new byte[] { 0x06, 0x00, 0x4D }, typeof(RrMessage))]
    [DisplayName("DTM Information")]
    public class DtmInformation : RrMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DtmInformation));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DtmInformation(identity, data);
        }

        protected DtmInformation(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>Routing Area Identification</summary>
        public IeRoutingAreaIdentification routingAreaIdentification { get; internal set; }

        /// <summary>Dtm.Info.Details.</summary>
        public IeDtmInformationDetails dtmInformationDetails { get; internal set; }

        /// <summary>
        /// Sets the properties of the object by decoding a data frame
        /// </summary>
        /// <param name="frame">Data frame to decode</param>
        /// <param name="cursor">Cursor to decode from</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // decode my ancestors
            base.DecodeMessage(frame, cursor, context);


            // decode routingAreaIdentification
            IeRoutingAreaIdentification troutingAreaIdentification = new IeRoutingAreaIdentification();
            troutingAreaIdentification.Decode(frame, cursor, context);
            routingAreaIdentification = troutingAreaIdentification;


            // decode dtmInformationDetails
            IeDtmInformationDetails tdtmInformationDetails = new IeDtmInformationDetails();
            tdtmInformationDetails.Decode(frame, cursor, context);
            dtmInformationDetails = tdtmInformationDetails;

        }
    }


    /// <summary>
    ///     This message is sent by the Network to the multiple mobile stations served by the common BTS 
    ///     used for data over speech over Abis and data over speech over voice trunk contexts.
    ///     
    /// NotifyApplicationData = 0x160D, 5645
    /// </summary>
    [Serializable]
    [Message(Msgs.L3_RR_NotifyApplicationData)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(0x0d, typeof(RrShortPduDownlinkMessage))]
    [DisplayName("Notify Application Data")]
    public class NotifyApplicationData : RrShortPduDownlinkMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NotifyApplicationData));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NotifyApplicationData(identity, data);
        }

        protected NotifyApplicationData(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>Application data</summary>
        public IeHexString_8bit ApplicationData { get; internal set; }

        /// <summary>Data Identity</summary>
        public byte DataIdentity { get; internal set; }

        /// <summary>Optional MSISDN tag</summary>
        public TagMSISDN OptionalMSISDN { get; internal set; }

        /// <summary>
        /// Sets the properties of the object by decoding a data frame
        /// </summary>
        /// <param name="frame">Data frame to decode</param>
        /// <param name="cursor">Cursor to decode from</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // decode my ancestors
            base.DecodeMessage(frame, cursor, context);

            // decode ApplicationData
            IeHexString_8bit tApplicationData = new IeHexString_8bit();

            tApplicationData.Decode(frame, cursor, context, 9);
            ApplicationData = tApplicationData;

            // decode DataIdentity
            DataIdentity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            
            // decode Optional MSISDN
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagMSISDN tOptionalMSISDN = new TagMSISDN();
                tOptionalMSISDN.Decode(frame, cursor, context);
                this.OptionalMSISDN = tOptionalMSISDN;
            }
        }

        /// <summary>Optional MSISDN.</summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMSISDN
        {
            /// <summary>MSISDN Length</summary>
            public byte MsisdnLength { get; internal set; }

            /// <summary>MSISDN</summary>
            public IeHexString_8bit Msisdn { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.MsisdnLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                IeHexString_8bit tMsisdn = new IeHexString_8bit();

                tMsisdn.Decode(frame, cursor, context, this.MsisdnLength);
                this.Msisdn = tMsisdn;
            }
        }
    }


    /// <summary>Dedicated Frequency List</summary>
    /// <remarks>See GSM 05.08 for more information</remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequencyList_Range1024 : IFrequencyList
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<UInt16> m_channelNumbers;

        /// <summary>Channel numbers</summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<UInt16> ChannelNumbers
        {
            get
            {
                if (m_channelNumbers == null)
                {
                    m_channelNumbers = new System.Collections.ObjectModel.ReadOnlyCollection<UInt16>(new System.Collections.Generic.List<UInt16>());
                }
                return m_channelNumbers;
            }
            internal set
            {
                m_channelNumbers = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte length)
        {
            Int32 totalBits = length * 8 - 5;

            // If there's not enough data, we can't decode
            if (length < 2)
            {
                cursor.BitPosition += totalBits;
                return;
            }

            // Limit the cursor so we don't run past the end of the data
            cursor.PushBitLimit(Math.Min(totalBits, cursor.BitsLeft));

            // Parse bits here
            Boolean orig = (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1);

            ChannelNumbers = FrequencyListDecode.DecodeChannels(frame, cursor, 10, orig ? (int?)0 : null);

            // Restore the old bit position limit
            cursor.PopBitLimit();
        }
    }

    /// <summary>Frequency improved</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequencyList_VariableBitmap : IFrequencyList
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<UInt16> m_channelNumbers;

        /// <summary>Channel numbers</summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<UInt16> ChannelNumbers
        {
            get
            {
                if (m_channelNumbers == null)
                {
                    m_channelNumbers = new System.Collections.ObjectModel.ReadOnlyCollection<UInt16>(new System.Collections.Generic.List<UInt16>());
                }
                return m_channelNumbers;
            }
            internal set
            {
                m_channelNumbers = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte length)
        {
            Int32 bits = length * 8 - 7;

            // If there's not enough data, we can't decode
            if (length < 3)
            {
                cursor.BitPosition += bits;
                return;
            }

            // Limit the cursor so we don't run past the end of the data
            cursor.PushBitLimit(Math.Min(bits, cursor.BitsLeft));

            System.Collections.Generic.List<UInt16> channelList = new System.Collections.Generic.List<UInt16>();

            UInt16 originExtra = Convert.ToUInt16(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));

            if (originExtra != 0)
            {
                channelList.Add(originExtra);
            }

            for (UInt16 i = 1; i < 1024 && cursor.BitsLeft > 0; i++)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    channelList.Add((UInt16)((originExtra + i) % 1024));
                }
            }

            // 주파수 0이 있으나 리스트에 추가되지 않은 경우
            if (originExtra == 0)
            {
                channelList.Add(originExtra);
            }

            ChannelNumbers = new System.Collections.ObjectModel.ReadOnlyCollection<UInt16>(channelList);

            // Restore the old bit position limit
            cursor.PopBitLimit();
        }
    }

    /// <summary>Dedicated Frequency List</summary>
    /// <remarks>See GSM 05.08 for more information</remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequencyList_Range512 : IFrequencyList
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<UInt16> m_channelNumbers;

        /// <summary>Channel numbers</summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<UInt16> ChannelNumbers
        {
            get
            {
                if (m_channelNumbers == null)
                {
                    m_channelNumbers = new System.Collections.ObjectModel.ReadOnlyCollection<UInt16>(new System.Collections.Generic.List<UInt16>());
                }
                return m_channelNumbers;
            }
            internal set
            {
                m_channelNumbers = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte length)
        {
            Int32 bits = length * 8 - 7;

            // If there's not enough data, we can't decode
            if (length < 3)
            {
                cursor.BitPosition += bits;
                return;
            }

            // Limit the cursor so we don't run past the end of the data
            cursor.PushBitLimit(Math.Min(bits, cursor.BitsLeft));

            // Parse bits here
            Int32 originExtra = (Int32)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));

            ChannelNumbers = FrequencyListDecode.DecodeChannels(frame, cursor, 9, originExtra);

            // Restore the old bit position limit
            cursor.PopBitLimit();
        }
    }

    /// <summary>Dedicated Frequency List</summary>
    /// <remarks>See GSM 05.08 for more information</remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequencyList_Range256 : IFrequencyList
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<UInt16> m_channelNumbers;

        /// <summary>Channel numbers</summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<UInt16> ChannelNumbers
        {
            get
            {
                if (m_channelNumbers == null)
                {
                    m_channelNumbers = new System.Collections.ObjectModel.ReadOnlyCollection<UInt16>(new System.Collections.Generic.List<UInt16>());
                }
                return m_channelNumbers;
            }
            internal set
            {
                m_channelNumbers = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte length)
        {
            Int32 bits = length * 8 - 7;

            // If there's not enough data, we can't decode
            if (length < 3)
            {
                cursor.BitPosition += bits;
                return;
            }

            // Limit the cursor so we don't run past the end of the data
            cursor.PushBitLimit(Math.Min(bits, cursor.BitsLeft));

            // Parse bits here
            Int32 originExtra = (Int32)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));

            ChannelNumbers = FrequencyListDecode.DecodeChannels(frame, cursor, 8, originExtra);

            // Restore the old bit position limit
            cursor.PopBitLimit();
        }
    }

    /// <summary>Dedicated Frequency List</summary>
    /// <remarks>See GSM 05.08 for more information</remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequencyList_Range128 : IFrequencyList
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<UInt16> m_channelNumbers;

        /// <summary>Channel numbers</summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<UInt16> ChannelNumbers
        {
            get
            {
                if (m_channelNumbers == null)
                {
                    m_channelNumbers = new System.Collections.ObjectModel.ReadOnlyCollection<UInt16>(new System.Collections.Generic.List<UInt16>());
                }
                return m_channelNumbers;
            }
            internal set
            {
                m_channelNumbers = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte length)
        {
            Int32 bits = length * 8 - 7;

            // If there's not enough data, we can't decode
            if (length < 3)
            {
                cursor.BitPosition += bits;
                return;
            }

            // Limit the cursor so we don't run past the end of the data
            cursor.PushBitLimit(Math.Min(bits, cursor.BitsLeft));

            // Parse bits here
            Int32 originExtra = (Int32)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));

            ChannelNumbers = FrequencyListDecode.DecodeChannels(frame, cursor, 7, originExtra);

            // Restore the old bit position limit
            cursor.PopBitLimit();
        }
    }



}
