namespace NORRIRA.Decoder.Messages.Pritatro
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Layer 2 Messages;WCDMA")]
    [Message(MessageIdentity.WCDMA_PRITATRO_RLC_STATISTICS_REPORT)]
    [DisplayName("RLC Statistics Report")]
    [ParentMessage(new ushort[] { 3, 6 }, typeof(PritatroGeneralFormatMessage))]
    public class PritatroRlcStatisticsReport : PritatroGeneralFormatMessage
    {
        private ReadOnlyCollection<RlcEntitiesElement> m_rlcEntities;

        private ushort m_numberOfRlcEntities;

        private ushort m_padding;

        private IeStopSyncPattern m_stopSyncPattern;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroRlcStatisticsReport));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroRlcStatisticsReport(identity, data);
        }
        
        protected PritatroRlcStatisticsReport(MessageIdentity identity, Frame data)
                : 
                base(identity, data)
        {
        }
        
        public ushort NumberOfRlcEntities
        {
            get
            {
                return this.m_numberOfRlcEntities;
            }
            internal set
            {
                this.m_numberOfRlcEntities = value;
            }
        }
        
        public ushort Padding
        {
            get
            {
                return this.m_padding;
            }
            internal set
            {
                this.m_padding = value;
            }
        }
        
        public ReadOnlyCollection<RlcEntitiesElement> RlcEntities
        {
            get
            {
                if ((this.m_rlcEntities == null))
                {
                    this.m_rlcEntities = new ReadOnlyCollection<RlcEntitiesElement>(new List<RlcEntitiesElement>());
                }
                return this.m_rlcEntities;
            }
            internal set
            {
                this.m_rlcEntities = value;
            }
        }
        
        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return this.m_stopSyncPattern;
            }
            internal set
            {
                this.m_stopSyncPattern = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NumberOfRlcEntities = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if ((this.NumberOfRlcEntities > 32))
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok(", ', ), , , ,A, ,S, ,Z, ,K, , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , G, ,1, ,1, ,8, ,>, , , ,", 46179), this.NumberOfRlcEntities, gnga8s.qfuvok(", ', ), , , ,A, ,S, ,Z, ,K, , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , G, ,1, ,1, ,8, ,>, , , ,", 14517), ((cursor.BitPosition - 16)), ((cursor.BitPosition - 1)));
            }
            this.Padding = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            int memberCount = 32;
            if ((this.NumberOfRlcEntities <= 32))
            {
                memberCount = this.NumberOfRlcEntities;
            }
            List<RlcEntitiesElement> decodedRlcEntities = new List<RlcEntitiesElement>(memberCount);
            for (int idx = 0; ((idx < 32) && (idx < this.NumberOfRlcEntities)); idx = (idx + 1))
            {
                RlcEntitiesElement rlcEntitiesTmp = new RlcEntitiesElement();
                rlcEntitiesTmp.Decode(frame, cursor, context);
                decodedRlcEntities.Add(rlcEntitiesTmp);
            }
            this.RlcEntities = new ReadOnlyCollection<RlcEntitiesElement>(decodedRlcEntities);
            IeStopSyncPattern stopSyncPatternTmp = new IeStopSyncPattern();
            stopSyncPatternTmp.Decode(frame, cursor, context);
            this.stopSyncPattern = stopSyncPatternTmp;
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class RlcEntitiesElement
        {

            private ushort m_rbIdentity;

            private byte m_ulDataTransferMode;

            private byte m_dlDataTransferMode;

            private uint m_rbDuration;

            private ushort m_ulBlockTransmitted;

            private ushort m_ulRepeatedBlocks;

            private uint m_ulNoOfBytesTransmitted;

            private ushort m_dlNoOfBlocksReceived;

            private ushort m_dlErroneousBlocksReceived;

            private uint m_dlNoOfBytesReceived;

            public ushort RbIdentity
            {
                get
                {
                    return this.m_rbIdentity;
                }
                internal set
                {
                    this.m_rbIdentity = value;
                }
            }
            
            public byte UlDataTransferMode
            {
                get
                {
                    return this.m_ulDataTransferMode;
                }
                internal set
                {
                    this.m_ulDataTransferMode = value;
                }
            }
            
            public byte DlDataTransferMode
            {
                get
                {
                    return this.m_dlDataTransferMode;
                }
                internal set
                {
                    this.m_dlDataTransferMode = value;
                }
            }
            
            public uint RbDuration
            {
                get
                {
                    return this.m_rbDuration;
                }
                internal set
                {
                    this.m_rbDuration = value;
                }
            }
            
            public ushort UlBlockTransmitted
            {
                get
                {
                    return this.m_ulBlockTransmitted;
                }
                internal set
                {
                    this.m_ulBlockTransmitted = value;
                }
            }
            
            public ushort UlRepeatedBlocks
            {
                get
                {
                    return this.m_ulRepeatedBlocks;
                }
                internal set
                {
                    this.m_ulRepeatedBlocks = value;
                }
            }
            
            public uint UlNoOfBytesTransmitted
            {
                get
                {
                    return this.m_ulNoOfBytesTransmitted;
                }
                internal set
                {
                    this.m_ulNoOfBytesTransmitted = value;
                }
            }
            
            public ushort DlNoOfBlocksReceived
            {
                get
                {
                    return this.m_dlNoOfBlocksReceived;
                }
                internal set
                {
                    this.m_dlNoOfBlocksReceived = value;
                }
            }
            
            public ushort DlErroneousBlocksReceived
            {
                get
                {
                    return this.m_dlErroneousBlocksReceived;
                }
                internal set
                {
                    this.m_dlErroneousBlocksReceived = value;
                }
            }
            
            public uint DlNoOfBytesReceived
            {
                get
                {
                    return this.m_dlNoOfBytesReceived;
                }
                internal set
                {
                    this.m_dlNoOfBytesReceived = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RbIdentity = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                if ((this.RbIdentity > 32))
                {
                    context.AddRangeFaultWarning(gnga8s.qfuvok(", ', ), , , ,A, ,S, ,Z, ,K, , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , G, ,1, ,1, ,8, ,>, , , ,", 10913), this.RbIdentity, gnga8s.qfuvok(", ', ), , , ,A, ,S, ,Z, ,K, , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , G, ,1, ,1, ,8, ,>, , , ,", 14517), ((cursor.BitPosition - 16)), ((cursor.BitPosition - 1)));
                }
                this.UlDataTransferMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((this.UlDataTransferMode > 3))
                {
                    context.AddRangeFaultWarning(gnga8s.qfuvok(", ', ), , , ,A, ,S, ,Z, ,K, , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , G, ,1, ,1, ,8, ,Z, , , ,", 27163), this.UlDataTransferMode, gnga8s.qfuvok(", ', ), , , ,A, ,S, ,Z, ,K, , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , G, ,1, ,8, ,Z, , , ,", 5886), ((cursor.BitPosition - 8)), ((cursor.BitPosition - 1)));
                }
                this.DlDataTransferMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((this.DlDataTransferMode > 3))
                {
                    context.AddRangeFaultWarning(gnga8s.qfuvok(", ', ), , , ,A, ,S, ,Z, ,K, , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , G, ,1, ,1, ,8, ,Z, , , ,", 47372), this.DlDataTransferMode, gnga8s.qfuvok(", ', ), , , ,A, ,S, ,Z, ,K, , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , , G, ,1, ,8, ,Z, , , ,", 5886), ((cursor.BitPosition - 8)), ((cursor.BitPosition - 1)));
                }
                this.RbDuration = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                this.UlBlockTransmitted = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.UlRepeatedBlocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.UlNoOfBytesTransmitted = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                this.DlNoOfBlocksReceived = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.DlErroneousBlocksReceived = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.DlNoOfBytesReceived = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
        }
    }
}
