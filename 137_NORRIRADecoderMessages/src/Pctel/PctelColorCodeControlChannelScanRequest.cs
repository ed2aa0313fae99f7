/*
 * Decodes a PCTEL scan request message from a frame. After the base PctelMessage decode, it reads
 * little-endian fields in sequence and reports two out-of-range values as warnings through the
 * decoder context. It then skips 8 bytes and reads a counted list of channel entries. Every read
 * advances one shared cursor, so the order of the reads below must match the byte layout of the
 * message. The static methods build instances, and DecodeMessage later fills in their values.
 */
namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [ParentMessage(new ushort[] { 0x202, 1 }, typeof(PctelMessage))]
    [Message((MessageIdentity) 0x8502), DisplayName("Color Code And Control Channel Scan Request"), MessagePath("Mode Reports;PCTEL;GSM"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PctelColorCodeControlChannelScanRequest : PctelMessage
    {
        // Identification hook: it ignores the cursor and the context, and builds the message
        // through DecodedMessage.InternalCreateMessage for this type.
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelColorCodeControlChannelScanRequest));
        }

        // Builds an instance straight from an identity and a frame, without decoding anything yet.
        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelColorCodeControlChannelScanRequest(identity, data);
        }

        // Protected, so outside code gets instances through the static factory methods; all
        // property values come later from DecodeMessage.
        protected PctelColorCodeControlChannelScanRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        
        // Attributes
        public byte NumberOfChannelsToReturn
        {
            get { return m_numberOfChannelsToReturn; }
            internal set { m_numberOfChannelsToReturn = value; }
        }
        public byte OutputMode
        {
            get { return m_outputMode; }
            internal set { m_outputMode = value; }
        }
        public ushort ScanListNumber
        {
            get { return m_scanListNumber; }
            internal set { m_scanListNumber = value; }
        }
        public PctelBandCodes BandToUse
        {
            get { return m_bandToUse; }
            internal set { m_bandToUse = value; }
        }
        public ushort ProtocolToScan
        {
            get { return m_protocolToScan; }
            internal set { m_protocolToScan = value; }
        }
        public ushort DataMode
        {
            get { return m_dataMode; }
            internal set { m_dataMode = value; }
        }
        public ushort RssiThreshold
        {
            get { return m_rssiThreshold; }
            internal set { m_rssiThreshold = value; }
        }
        public ushort ControlChannelMessages
        {
            get { return m_controlChannelMessages; }
            internal set { m_controlChannelMessages = value; }
        }
        public byte MultipleColorCode
        {
            get { return m_multipleColorCode; }
            internal set
            {
                m_multipleColorCode = value;
            }
        }
        public byte CollectionMode
        {
            get { return m_collectionMode; }
            internal set { m_collectionMode = value; }
        }
        public ushort NumberOfChannels
        {
            get { return m_numberOfChannels; }
            internal set { m_numberOfChannels = value; }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<ChannelsElement> Channels
        {
            get
            {
                // Returns an empty read-only collection when nothing is assigned yet, so readers
                // never see null before DecodeMessage has run.
                if (m_channels == null)
                {
                    m_channels = new System.Collections.ObjectModel.ReadOnlyCollection<ChannelsElement>(new System.Collections.Generic.List<ChannelsElement>());
                }
                return m_channels;
            }
            internal set { m_channels = value; }
        }
        
        // Operations
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base decode runs first so the cursor sits past the fields it consumes; every
            // read below continues from that position.
            base.DecodeMessage(frame, cursor, context);
            this.NumberOfChannelsToReturn = (byte) DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            // A count of zero only adds a range fault warning; the value is kept and decoding
            // carries on.
            if (this.NumberOfChannelsToReturn < 1)
            {
                // The reported bit range covers the byte just read: if the read starts at bit 40,
                // the cursor ends at 48, so bits 40 to 47 are flagged.
                context.AddRangeFaultWarning(ngnwaswwpjteuzurbyg.ltgosgpz(0x3ea14d, -783366456, -1340322344, 0x3b7dc75), 
                    this.NumberOfChannelsToReturn, ngnwaswwpjteuzurbyg.ltgosgpz(0x11fe13, -34255945, -137950354, 0xd7c78b), 
                    cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.OutputMode = (byte) DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.ScanListNumber = (ushort) DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Values up to 254 (0xfe) pass. A value of 255 or more adds a warning over the 16 bits
            // just read, and decoding goes on.
            if (this.ScanListNumber > 0xfe)
            {
                context.AddRangeFaultWarning(ngnwaswwpjteuzurbyg.ltgosgpz(0x3aaa52, 0x2931943, 0x980bc1, 0xa041fa), this.ScanListNumber, ngnwaswwpjteuzurbyg.ltgosgpz(0x169195, -51366418, -175885244, 0x1189797), cursor.BitPosition - 0x10, cursor.BitPosition - 1);
            }
            // Reads only 16 bits and casts them to the band enum; a C# enum cast does not check
            // the value, so undefined codes pass through unchanged.
            this.BandToUse = (PctelBandCodes) DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 0x10);
            this.ProtocolToScan = (ushort) DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.DataMode = (ushort) DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.RssiThreshold = (ushort) DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.ControlChannelMessages = (ushort) DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MultipleColorCode = (byte) DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.CollectionMode = (byte) DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            // Skips 64 bits (8 bytes) between CollectionMode and the channel count; the count is
            // only read correctly after this gap.
            cursor.Move(0x40);
            this.NumberOfChannels = (ushort) DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Presizes the list to the decoded count, with 0x10000 as the upper limit; a count of
            // 3 gives a list that starts with room for 3 entries.
            int capacity = 0x10000;
            if (this.NumberOfChannels < 0x10000)
            {
                capacity = this.NumberOfChannels;
            }
            List<ChannelsElement> channels = new List<ChannelsElement>(capacity);
            // Each entry consumes 32 bits, so a count of 3 moves the cursor 12 bytes; a count of 0
            // reads nothing and leaves an empty list.
            for (int i = 0; i < this.NumberOfChannels; i++)
            {
                ChannelsElement item = new ChannelsElement();
                item.Decode(frame, cursor, context);
                channels.Add(item);
            }
            // Wrapping the decoded list read-only means callers cannot add or remove channels
            // through the Channels property.
            this.Channels = new System.Collections.ObjectModel.ReadOnlyCollection<ChannelsElement>(channels);
        }
        
        // Fields
        private byte m_numberOfChannelsToReturn;
        private byte m_outputMode;
        private ushort m_scanListNumber;
        private PctelBandCodes m_bandToUse;
        private ushort m_protocolToScan;
        private ushort m_dataMode;
        private ushort m_rssiThreshold;
        private ushort m_controlChannelMessages;
        private byte m_multipleColorCode;
        private byte m_collectionMode;
        private ushort m_numberOfChannels;
        private System.Collections.ObjectModel.ReadOnlyCollection<ChannelsElement> m_channels;

        // One channel entry on the wire: a 16-bit little-endian channel number, followed by 16
        // bits that are not decoded.
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ChannelsElement
        {
            // Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.ChannelNumber = (ushort) DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // Skips the other 16 bits of the 32-bit entry so that the next entry's read starts
                // at its own channel number.
                cursor.Move(0x10);
            }
            
            // Attributes
            public ushort ChannelNumber
            {
                get { return m_channelNumber; }
                internal set { m_channelNumber = value; }
            }
            
            // Fields
            private ushort m_channelNumber;
        }
    }
}
