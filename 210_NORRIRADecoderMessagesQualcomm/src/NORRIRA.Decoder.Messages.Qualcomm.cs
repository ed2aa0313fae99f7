using System;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Qualcomm EV-DO MC-RLP Reverse Link ARQ Status. Carries the current state of the MC-RLP Reverse Link ARQ
    /// </summary>
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(4766, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage))]
    [global::System.ComponentModel.DisplayName("EV-DO MCRLARQ Status")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1xEvdoMCRLARQStatus)]
    public partial class Qualcomm1xEvdoMCRLARQStatus : NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected Qualcomm1xEvdoMCRLARQStatus(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        /// <summary>Part of the NORRIRA Investigation API. Decodes the current message contained in the message containment tree. Decodes additional lower layers such as codecs components etc
        /// <para>For internal use only, and should not be called by client applications</para></summary>
        /// <param name="manager">The message manager handling the current decoding session.</param>
        /// <param name="cursor">The cursor points to the location in the frame being decoded.  Dissector can peek forward, but should not read without moving the cursor because other dissectors in the tree expect it to be in a well-known position.</param>
        /// <param name="data">The frame which contains the data being decoded.</param>
        /// <param name="context">Provides context input to the identification</param>
        /// <returns>New message</returns>
        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // Identification does not look at the frame or move the cursor. Matching this type is
            // left to the parent record attributes.
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof (NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMCRLARQStatus));
        }
        
        /// <summary>Part of the NORRIRA Investigation API. Creates an instance of this class from the factory.
        /// <para>For internal use only, and should not be called by client applications</para></summary>
        /// <param name="identity">The message identity for the message to be created.</param>
        /// <param name="data">The frame which is related to the current message being created.</param>
        /// <returns>New message</returns>
        protected new static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            // Factory hook used through the identification call above. The new instance is not
            // decoded until DecodeMessage runs.
            return new Qualcomm1xEvdoMCRLARQStatus(identity, data);
        }
        /// <summary>
        /// Values are filled only through internal setters while DecodeMessage runs. They keep
        /// their defaults (zero, empty collection) until then.
        /// </summary>
        byte version;
        
        /// <summary>The protocol version</summary>
        public byte Version
        {
            get
            {
                return this.version;
            }
            
            internal set
            {
                this.version = value;
            }
        }
        
        byte subframeCount;
        
        /// <summary>The number of subframes that are associated with the corresponding report</summary>
        public byte SubframeCount
        {
            get
            {
                return this.subframeCount;
            }
            
            internal set
            {
                this.subframeCount = value;
            }
        }
        
        byte numCarriers;
        
        /// <summary>Number of Carrier ARQ Status Frames</summary>
        public byte NumCarriers
        {
            get
            {
                return this.numCarriers;
            }
            
            internal set
            {
                this.numCarriers = value;
            }
        }
        
        System.Collections.ObjectModel.ReadOnlyCollection<IeCarrierARQStatusFrame> m_carrierARQStatusFrameArray;
        
        /// <summary>Carrier ARQ Status Frame</summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeCarrierARQStatusFrame> CarrierARQStatusFrameArray
        {
            get
            {
                // The getter never returns null: before decoding, or if the setter was given null,
                // it creates and keeps an empty read-only collection.
                if (this.m_carrierARQStatusFrameArray == null)
                {
                    this.m_carrierARQStatusFrameArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeCarrierARQStatusFrame>(new System.Collections.Generic.List<IeCarrierARQStatusFrame>());
                }
                
                return this.m_carrierARQStatusFrameArray;
            }
            
            internal set
            {
                this.m_carrierARQStatusFrameArray = value;
            }
        }

        /// <summary>Decodes all of the contents of this message. This sets the values of the properties for all of the 
        /// contained fields in this message.
        /// <para>For internal use only, and should not be called by client applications</para></summary>
        /// <param name="frame">Frame containing the data for this message.</param>
        /// <param name="cursor">The starting location in the frame where the message can be found.  Will be updated to the end of the message so others may continue.</param>
        /// <param name="context">The context information for the decoding session</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The base record decode runs first and moves the cursor past whatever it consumes.
            // Version is then read from the resulting position, so this call must stay first.
            base.DecodeMessage(frame, cursor, context);
            // This record never checks its version. Every version is decoded with the same layout.
            this.Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SubframeCount = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // The carrier count is the last header byte. Carrier frames begin immediately after
            // it.
            this.NumCarriers = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
            int capacity;
            // NumCarriers is a byte (0..255), so the capacity is always the count itself. A count
            // of zero gives an empty collection and reads nothing more.
            if (this.NumCarriers <= 256)  // Verify number of occurrence range 256
            {
                capacity = this.NumCarriers;
            }
            else
            {
                capacity = 256;
            }
            
            System.Collections.Generic.List<IeCarrierARQStatusFrame> frames = new System.Collections.Generic.List<IeCarrierARQStatusFrame>(capacity);
            // Every carrier frame named by the count is decoded, because the count never reaches
            // 256. If the data runs out, that surfaces from the frame's own decoding.
            for (int index = 0; index < 256 && index < this.NumCarriers; index++)
            {
                IeCarrierARQStatusFrame statusFrame = new IeCarrierARQStatusFrame();
                // SubframeCount is handed to every carrier frame's decoder, so it must be decoded
                // before this loop. Frames lie back to back, each starting where the previous one
                // left the cursor.
                statusFrame.Decode(frame, cursor, context, SubframeCount);
                frames.Add(statusFrame);
            }
            
            // The list is wrapped and not copied. Nothing else keeps a reference to it, so callers
            // cannot change the decoded frames.
            this.CarrierARQStatusFrameArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeCarrierARQStatusFrame>(frames);
        }
    }
}
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Qualcomm EV-DO Rev A RMAC-3 Packet Info.
    /// </summary>
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(4736, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1xEvdoRevARMac3PacketInfo)]
    [global::System.ComponentModel.DisplayName("EV-DO Rev A RMAC-3 Packet Info")]
    public class Qualcomm1xEvdoRevARMac3PacketInfo : NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage
    {
        /// <summary>Reverse Traffic Channel MAC - ReverseTrafficChannelMAC3PacketInfo</summary>
        [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class FlowInfoElement
        {
            /// <summary>
            /// Holds one per-flow entry. Its fields are read in declaration order from the cursor
            /// by Decode, and the object is not changed after decoding.
            /// </summary>
            uint initialQueueSize;
            
            /// <summary>Initial Queue Size</summary>
            public uint InitialQueueSize
            {
                get
                {
                    return this.initialQueueSize;
                }
                
                internal set
                {
                    this.initialQueueSize = value;
                }
            }
            
            IeQualcommT2PValue potentialT2POutflow;
            
            /// <summary>Potential T2P Outflow</summary>
            public IeQualcommT2PValue PotentialT2POutflow
            {
                get
                {
                    return this.potentialT2POutflow;
                }
                
                internal set
                {
                    this.potentialT2POutflow = value;
                }
            }
            
            uint queueOutflow;
            
            /// <summary>Queue Outflow</summary>
            public uint QueueOutflow
            {
                get
                {
                    return this.queueOutflow;
                }
                
                internal set
                {
                    this.queueOutflow = value;
                }
            }
            
            uint suggestedFlowAllocation;
            
            /// <summary>Suggested Flow Allocation</summary>
            public uint SuggestedFlowAllocation
            {
                get
                {
                    return this.suggestedFlowAllocation;
                }
                
                internal set
                {
                    this.suggestedFlowAllocation = value;
                }
            }
            
            uint actualFlowAllocation;
            
            /// <summary>Actual Flow Allocation</summary>
            public uint ActualFlowAllocation
            {
                get
                {
                    return this.actualFlowAllocation;
                }
                
                internal set
                {
                    this.actualFlowAllocation = value;
                }
            }
            
            byte eligibleFlowSet;
            
            /// <summary>Eligible Flow Set</summary>
            public byte EligibleFlowSet
            {
                get
                {
                    return this.eligibleFlowSet;
                }
                
                internal set
                {
                    this.eligibleFlowSet = value;
                }
            }
            
            byte nonEmptyFlowSet;
            
            /// <summary>Non-Empty Flow Set</summary>
            public byte NonEmptyFlowSet
            {
                get
                {
                    return this.nonEmptyFlowSet;
                }
                
                internal set
                {
                    this.nonEmptyFlowSet = value;
                }
            }
            
            /// <summary>MAC Flow ID</summary>
            public byte MacFlowId
            {
                get
                {
                    return this.macFlowId;
                }
                
                internal set
                {
                    this.macFlowId = value;
                }
            }
            
            byte macFlowId;
            
            /// <summary>Decodes all of the contents of this message. This sets the values of the properties for all of the 
            /// contained fields in this message</summary>
            /// <param name="frame">Frame containing the data for this message.</param>
            /// <param name="cursor">The starting location in the frame where the message can be found.  Will be updated to the end of the message so others may continue.</param>
            /// <param name="context">The context information for the decoding session</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Multi-byte fields in this element are little-endian, while single bytes and
                // sub-byte fields use the big-endian reader. Every read advances the shared
                // cursor, so the statement order is the wire order. One element takes 16 bytes
                // plus whatever IeQualcommT2PValue consumes, plus the packed byte.
                this.InitialQueueSize = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                NORRIRA.Decoder.Messages.Qualcomm.IeQualcommT2PValue potentialT2POutflow = new NORRIRA.Decoder.Messages.Qualcomm.IeQualcommT2PValue();
                // The T2P value decodes itself and moves the cursor by its own length.
                // QueueOutflow is read from wherever that leaves the cursor.
                potentialT2POutflow.Decode(frame, cursor, context);
                this.PotentialT2POutflow = potentialT2POutflow;
                this.QueueOutflow = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.SuggestedFlowAllocation = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.ActualFlowAllocation = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                // Same packing as the record header: a skip of 2 plus widths 1, 1 and 4 fill
                // exactly one byte. MacFlowId gets 4 bits (0..15) and the two flow sets get 1 bit
                // each (0 or 1), so the unchecked byte casts never lose bits.
                cursor.Move(2);
                this.EligibleFlowSet = unchecked((byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                this.NonEmptyFlowSet = unchecked((byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                this.MacFlowId = unchecked((byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            }
        }

        /// <summary>
        /// Record fields are set in wire order by DecodeMessage. Before decoding they read as zero,
        /// with FlowInfo empty.
        /// </summary>
        byte version;
        
        /// <summary>Version</summary>
        public byte Version
        {
            get
            {
                return this.version;
            }
            
            internal set
            {
                this.version = value;
            }
        }
        
        byte subFrameCount;
        
        /// <summary>Subframe Count</summary>
        public byte SubFrameCount
        {
            get
            {
                return this.subFrameCount;
            }
            
            internal set
            {
                this.subFrameCount = value;
            }
        }
        
        ushort candidatePacketSizeSetBitmask;
        
        /// <summary>Candidate Packet Size Set Bitmask</summary>
        public ushort CandidatePacketSizeSetBitmask
        {
            get
            {
                return this.candidatePacketSizeSetBitmask;
            }
            
            internal set
            {
                this.candidatePacketSizeSetBitmask = value;
            }
        }
        
        byte transmissionMode;
        
        /// <summary>Transmission Mode</summary>
        public byte TransmissionMode
        {
            get
            {
                return this.transmissionMode;
            }
            
            internal set
            {
                this.transmissionMode = value;
            }
        }
        
        byte finalPacketSizeIndex;
        
        /// <summary>Final Packet Size Index</summary>
        public byte FinalPacketSizeIndex
        {
            get
            {
                return this.finalPacketSizeIndex;
            }
            
            internal set
            {
                this.finalPacketSizeIndex = value;
            }
        }
        
        ushort txT2Pmax_dBx4;
        
        /// <summary>TxT2Pmax</summary>
        public ushort TxT2Pmax_dBx4
        {
            get
            {
                return this.txT2Pmax_dBx4;
            }
            
            internal set
            {
                this.txT2Pmax_dBx4 = value;
            }
        }
        
        ushort roundDownQuantum;
        
        /// <summary>Round Down Quantum</summary>
        public ushort RoundDownQuantum
        {
            get
            {
                return this.roundDownQuantum;
            }
            
            internal set
            {
                this.roundDownQuantum = value;
            }
        }
        
        byte numberOfFlows;
        
        /// <summary>Number Of Flows</summary>
        public byte NumberOfFlows
        {
            get
            {
                return this.numberOfFlows;
            }
            
            internal set
            {
                this.numberOfFlows = value;
            }
        }
        
        System.Collections.ObjectModel.ReadOnlyCollection<FlowInfoElement> m_flowInfo;
        
        /// <summary>Flow Info</summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<FlowInfoElement> FlowInfo
        {
            get
            {
                // Never null for readers: an empty read-only list is created and cached the first
                // time it is read while unset.
                if (this.m_flowInfo == null)
                {
                    this.m_flowInfo = new System.Collections.ObjectModel.ReadOnlyCollection<FlowInfoElement>(new System.Collections.Generic.List<FlowInfoElement>());
                }
                
                return this.m_flowInfo;
            }
            
            internal set
            {
                this.m_flowInfo = value;
            }
        }

        /// <summary>Part of the NORRIRA Investigation API - Part of the Message API for Qualcomm1xEvdoRevARMac3PacketInfo. Decodes the current message contained in the message containment tree.
        /// <para>For internal use only, and should not be called by client applications</para></summary>
        /// <param name="manager">The message manager handling the current decoding session.</param>
        /// <param name="cursor">The cursor points to the location in the frame being decoded.  Dissector can peek forward, but should not read without moving the cursor because other dissectors in the tree expect it to be in a well-known position.</param>
        /// <param name="data">The frame which contains the data being decoded.</param>
        /// <param name="context">Provides context input to the identification</param>
        /// <returns>New message</returns>
        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // Does not read from the cursor. The instance is created purely by type, and field
            // decoding happens later in DecodeMessage.
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof (NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevARMac3PacketInfo));
        }
        
        /// <summary>Part of the NORRIRA Investigation API - Part of the Message API for Qualcomm1xEvdoRevARMac3PacketInfo. Creates an instance of this class from the factory.
        /// <para>For internal use only, and should not be called by client applications</para></summary>
        /// <param name="identity">The message identity for the message to be created.</param>
        /// <param name="data">The frame which is related to the current message being created.</param>
        /// <returns>New message</returns>
        protected new static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            // Only builds the instance. All fields stay at defaults until DecodeMessage runs.
            return new Qualcomm1xEvdoRevARMac3PacketInfo(identity, data);
        }

        /// <summary>Protected constructor which creates a Qualcomm1xEvdoRevARMac3PacketInfo message.
        /// <para>For internal use only, and should not be called by client applications</para></summary>
        /// <param name="identity">Message identity created by the factory.  Indicates what class to create.</param>
        /// <param name="frame">The frame containing the information necessary to populate this message</param>
        protected Qualcomm1xEvdoRevARMac3PacketInfo(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>Decodes all of the contents of this message. This sets the values of the properties for all of the 
        /// contained fields in this message.
        /// <para>For internal use only, and should not be called by client applications</para></summary>
        /// <param name="frame">Frame containing the data for this message.</param>
        /// <param name="cursor">The starting location in the frame where the message can be found.  Will be updated to the end of the message so others may continue.</param>
        /// <param name="context">The context information for the decoding session</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Must precede the Version read for the same reason as in the status record. Fixed
            // fields after the base take 10 bytes: 1 for Version, 1 for SubFrameCount, 2 for the
            // bitmask, 1 packed, 2, 2 and 1 for the count. Flow elements follow directly.
            base.DecodeMessage(frame, cursor, context);
            this.Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
            if (this.Version > 0)
            {
                // Decoding goes on after this warning, using the version-0 layout. The warning
                // spans the 8 bits of the Version byte just read, so it must stay directly after
                // that read. For example, if Version sits at bits 16..23, the cursor is at 24 here
                // and the reported range is 16..23.
                context.AddRangeFaultWarning(gnga8s.qfuvok("⾤⾗⾀⾁⾛⾝⾜", 12274), (object) this.Version, gnga8s.qfuvok("뎫돀뎭", 46064), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            
            this.SubFrameCount = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // The bitmask is little-endian, unlike the single-byte fields read through the
            // big-endian reader, where byte order makes no difference.
            this.CandidatePacketSizeSetBitmask = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Reads are positioned in bits. The skip of 3 plus the widths 1 and 4 read below add
            // up to 8, one packed byte, so the little-endian 16-bit fields that follow start on a
            // byte boundary. Changing any of the three values without the others shifts every
            // later field.
            cursor.Move(3);
            this.TransmissionMode = unchecked((byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            this.FinalPacketSizeIndex = unchecked((byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            // Both 16-bit fields are little-endian and are read in this order straight after the
            // packed byte.
            this.TxT2Pmax_dBx4 = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.RoundDownQuantum = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumberOfFlows = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int capacity;
            
            // NumberOfFlows is a byte (0..255), so capacity always equals the count. Zero flows
            // gives an empty FlowInfo, and the cursor stops right after the count.
            if (this.NumberOfFlows > 256) // Verify number of occurrence range 256
            {
                capacity = 256;
            }
            else
            {
                capacity = this.NumberOfFlows;
            }
            
            System.Collections.Generic.List<FlowInfoElement> flows = new System.Collections.Generic.List<FlowInfoElement>(capacity);
            // Flow elements are contiguous, and each one continues from the cursor left by the
            // previous one. The number decoded always equals NumberOfFlows.
            for (int index = 0; index < 256 && index < this.NumberOfFlows; index++)
            {
                FlowInfoElement flow = new FlowInfoElement();
                flow.Decode(frame, cursor, context);
                flows.Add(flow);
            }
            
            // Wrapped without a copy. The local list goes out of scope here, so callers only see
            // the read-only view.
            this.FlowInfo = new System.Collections.ObjectModel.ReadOnlyCollection<FlowInfoElement>(flows);
        }
    }
}
