using System.CodeDom.Compiler;
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLteUlRbInfo
    {
        
        private byte lengthField;
        
        private byte rbIdField;
        
        private byte logicalChannelIdField;
        
        private System.Nullable<byte> optionalLchUlLgcIdField;
        
        private System.Nullable<ushort> optionalPrioritizedBitRateField;
        
        private System.Nullable<byte> optionalLchUlPriorityField;
        
        private System.Nullable<uint> optionalLchUlBucketSizeDurationField;
        
        public byte Length
        {
            get
            {
                return this.lengthField;
            }
            internal set
            {
                this.lengthField = value;
            }
        }
        
        /// <summary>
        ///RB Id (EUTRA) [3GPP TS 36.331]</summary>
        public byte RbId
        {
            get
            {
                return this.rbIdField;
            }
            internal set
            {
                this.rbIdField = value;
            }
        }
        
        /// <summary>
        ///EUTRA UL Logical Channel identity [3GPP TS 36.321]</summary>
        public byte LogicalChannelId
        {
            get
            {
                return this.logicalChannelIdField;
            }
            internal set
            {
                this.logicalChannelIdField = value;
            }
        }
        
        //UL-logicalChannelGroupId		 18Optional	INTEGER (0..3)
        /// <summary>
        ///UL-logicalChannelGroupId</summary>
        public byte? OptionalLchUlLgcId
        {
            get
            {
                return this.optionalLchUlLgcIdField;
            }
            internal set 
            {
                this.optionalLchUlLgcIdField = value;
            }
        }
        
        /// <summary>
        ///UL-prioritizedBitRate</summary>
        public ushort? OptionalPrioritizedBitRate
        {
            get
            {
                return this.optionalPrioritizedBitRateField;
            }
            internal set 
            {
                this.optionalPrioritizedBitRateField = value;
            }
        }
        
        /// <summary>
        ///UL-Priority</summary>
        public byte? OptionalLchUlPriority
        {
            get
            {
                return this.optionalLchUlPriorityField;
            }
            internal set 
            {
                this.optionalLchUlPriorityField = value;
            }
        }
        
        //UL-bucketSizeDuration	 21Optional	ENUMERATED{ms50, ms100, ms150, ms300, ms500, ms1000, spare2, spare1}
        /// <summary>
        ///UL-bucketSizeDuration</summary>
        public uint? OptionalLchUlBucketSizeDuration
        {
            get
            {
                return this.optionalLchUlBucketSizeDurationField;
            }
            internal set 
            {
                this.optionalLchUlBucketSizeDurationField = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.LogicalChannelId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.Length > 2))
            {
                this.OptionalLchUlLgcId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.OptionalPrioritizedBitRate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.OptionalLchUlPriority = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.OptionalLchUlBucketSizeDuration = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLteDlRbInfo
    {
        
        private IeTvpLength1_3 ieiLengthField;
        
        private byte rbIdField;
        
        private byte logicalChannelIdField;
        
        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return this.ieiLengthField;
            }
            internal set 
            {
                this.ieiLengthField = value;
            }
        }
        
        /// <summary>
        ///RB Id (EUTRA) [3GPP TS 36.331]</summary>
        public byte RbId
        {
            get
            {
                return this.rbIdField;
            }
            internal set
            {
                this.rbIdField = value;
            }
        }
        
        /// <summary>
        ///EUTRA DL Logical Channel identity [3GPP TS 36.321]</summary>
        public byte LogicalChannelId
        {
            get
            {
                return this.logicalChannelIdField;
            }
            internal set 
            {
                this.logicalChannelIdField = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 ieiLength = new IeTvpLength1_3();
            ieiLength.Decode(frame, cursor, context);
            this.IeiLength = ieiLength;
            cursor.PushBitLimit((this.IeiLength.Length * 8));
            try
            {
                this.RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.LogicalChannelId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeBearerContextInformation
    {
        
        private byte lengthField;
        
        private byte ownerPDNIdField;
        
        private byte bearerIdField;
        
        private byte bearerTypeField;
        
        private byte resourceTypeField;
        
        private byte initiatorField;
        
        private byte tIField;
        
        private byte lLC_SAPIField;
        
        private byte numberOfTFTField;
        
        private byte packetFlowIdField;
        
        private byte radioPriorityField;
        
        private byte headerCompressionField;
        
        private byte dataCompressionField;

        private byte aQMEnabledField;

        public byte Length
        {
            get
            {
                return this.lengthField;
            }
            internal set
            {
                this.lengthField = value;
            }
        }
        
        /// <summary>
        ///Octet 3:  PDN Id</summary>
        public byte OwnerPDNId
        {
            get
            {
                return this.ownerPDNIdField;
            }
            internal set
            {
                this.ownerPDNIdField = value;
            }
        }
        
        /// <summary>
        ///BearerId</summary>
        public byte BearerId
        {
            get
            {
                return this.bearerIdField;
            }
            internal set
            {
                this.bearerIdField = value;
            }
        }
        
        public byte BearerType
        {
            get
            {
                return this.bearerTypeField;
            }
            internal set
            {
                this.bearerTypeField = value;
            }
        }
        
        /// <summary>
        ///ResourceType</summary>
        public byte ResourceType
        {
            get
            {
                return this.resourceTypeField;
            }
            internal set
            {
                this.resourceTypeField = value;
            }
        }
        
        /// <summary>
        ///Initiator; The network (0) or the UE (1)</summary>
        public byte Initiator
        {
            get
            {
                return this.initiatorField;
            }
            internal set
            {
                this.initiatorField = value;
            }
        }
        
        /// <summary>
        ///Octet 8:   Transaction Identifier</summary>
        public byte TI
        {
            get
            {
                return this.tIField;
            }
            internal set
            {
                this.tIField = value;
            }
        }
        
        /// <summary>
        ///LLC-SAPI</summary>
        public byte LLC_SAPI
        {
            get
            {
                return this.lLC_SAPIField;
            }
            internal set
            {
                this.lLC_SAPIField = value;
            }
        }
        
        /// <summary>
        ///Number of TFTs</summary>
        public byte NumberOfTFT
        {
            get
            {
                return this.numberOfTFTField;
            }
            internal set
            {
                this.numberOfTFTField = value;
            }
        }
        
        /// <summary>
        ///PacketFlowId</summary>
        public byte PacketFlowId
        {
            get
            {
                return this.packetFlowIdField;
            }
            internal set
            {
                this.packetFlowIdField = value;
            }
        }
        
        /// <summary>
        ///Radio priority</summary>
        public byte RadioPriority
        {
            get
            {
                return this.radioPriorityField;
            }
            internal set
            {
                this.radioPriorityField = value;
            }
        }
        
        /// <summary>
        ///Header compression</summary>
        public byte HeaderCompression
        {
            get
            {
                return this.headerCompressionField;
            }
            internal set
            {
                this.headerCompressionField = value;
            }
        }
        
        /// <summary>
        ///Data compression</summary>
        public byte DataCompression
        {
            get
            {
                return this.dataCompressionField;
            }
            internal set
            {
                this.dataCompressionField = value;
            }
        }
        
        /// <summary>
        ///AQMEnabled</summary>
        public byte AQMEnabled
        {
            get
            {
                return this.aQMEnabledField;
            }
            internal set
            {
                this.aQMEnabledField = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((this.Length * 8));
            try
            {
                this.OwnerPDNId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.BearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.BearerType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.ResourceType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Initiator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.TI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.LLC_SAPI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.NumberOfTFT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.PacketFlowId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.RadioPriority = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.HeaderCompression = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.DataCompression = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.AQMEnabled = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
    
    /// <summary>
    ///  Table 9.1.0t:  Composition of IE LTE RLC Configuration 
    /// Length LTE RLC Configuration IEI IECValue 
    ///     1 Octet 6 Octets 1 Octets 1 Octets 1 Octets 1 Octets 1 Octet  
    ///      Decimal Hex 
    ///      8 (2) 0a 13 bc RB Id RB Type Log Ch Id Priority Log Ch Group Id Priorit Bit Rate    
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLteRlcConfiguration
    {
        
        private IeTvpLength1_3 ieiLengthField;
        
        private byte rbIdField;
        
        private LteRbType rbTypeField;
        
        private byte logicalChannelIdField;
        
        private byte priorityField;
        
        private byte logicalChannelGroupIdField;
        
        private byte prioritizedBitRateField;

        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return this.ieiLengthField;
            }
            internal set
            {
                this.ieiLengthField = value;
            }
        }
        
        /// <summary>
        ///RB Id (EUTRA) [3GPP TS 36.331]</summary>
        public byte RbId
        {
            get
            {
                return this.rbIdField;
            }
            internal set
            {
                this.rbIdField = value;
            }
        }
        
        /// <summary>
        ///RB type (Data, SRB) [3GPP TS 36.331]</summary>
        public LteRbType RbType
        {
            get
            {
                return this.rbTypeField;
            }
            internal set
            {
                this.rbTypeField = value;
            }
        }
        
        /// <summary>
        ///EUTRA UL Logical Channel identity [3GPP TS 36.321]</summary>
        public byte LogicalChannelId
        {
            get
            {
                return this.logicalChannelIdField;
            }
            internal set
            {
                this.logicalChannelIdField = value;
            }
        }
        
        /// <summary>
        ///obsolete; not used by NORRIRA Investigation</summary>
        public byte Priority
        {
            get
            {
                return this.priorityField;
            }
            internal set
            {
                this.priorityField = value;
            }
        }
        
        /// <summary>
        ///obsolete; not used by NORRIRA Investigation</summary>
        public byte LogicalChannelGroupId
        {
            get
            {
                return this.logicalChannelGroupIdField;
            }
            internal set
            {
                this.logicalChannelGroupIdField = value;
            }
        }
        
        /// <summary>
        ///obsolete; not used by NORRIRA Investigation
        ///UL-prioritizedBitRate: INTEGER (0..8) </summary>
        public byte PrioritizedBitRate
        {
            get
            {
                return this.prioritizedBitRateField;
            }
            internal set
            {
                this.prioritizedBitRateField = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 ieiLength = new IeTvpLength1_3();
            ieiLength.Decode(frame, cursor, context);
            this.IeiLength = ieiLength;
            cursor.PushBitLimit((this.IeiLength.Length * 8));
            try
            {
                this.RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                int rbType = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.RbType = ((LteRbType)(rbType));
                this.LogicalChannelId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Priority = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.LogicalChannelGroupId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.PrioritizedBitRate = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
