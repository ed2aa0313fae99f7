using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
        /// 3G IE rb-MappingItem
        /// sequence
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRbMappingItem
    {
        /// <summary>
        /// Ie: IeiLength
        /// </summary>        
        private IeTvpLength1_3 ieiLength;
        
        /// <summary>
        /// Ie: OptionalContainsData
        /// </summary>        
        private TagContainsData optionalContainsData;
        
        /// <summary>
        /// Get or Set: IeiLength
        /// </summary>
        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return this.ieiLength;
            }
            internal set
            {
                this.ieiLength = value;
            }
        }
        
        /// <summary>
        /// Get OptionalContainsData
        /// </summary>
        public TagContainsData OptionalContainsData
        {
            get
            {
                return this.optionalContainsData;
            }
            internal set
            {
                this.optionalContainsData = value;
            }
        }
        
        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame">origin data frame.</param>
        /// <param name="cursor">current position in frame.</param>
        /// <param name="context">decode context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 ieTvpLength1_3 = default(IeTvpLength1_3);

            ieTvpLength1_3 = new IeTvpLength1_3();

            ieTvpLength1_3.Decode(frame, cursor, context);

            IeiLength = ieTvpLength1_3;

            cursor.PushBitLimit(IeiLength.Length * 8);

            try
            {
                if (IeiLength.Length > 0)
                {
                    IeRbMappingItem.TagContainsData tagContainsData = new IeRbMappingItem.TagContainsData();

                    tagContainsData.Decode(frame, cursor, context);

                    OptionalContainsData = tagContainsData;
                }
                    
            }
                
            finally
            {
                cursor.PopBitLimit();
            }
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public IeRbMappingItem()
        {
        }
        
        /// <summary>
        /// 3G IE rb-MappingItem
        /// sequence
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagContainsData
        {
            /// <summary>
            /// Ie: RbId
            /// </summary>            
            private byte rbId;
            
            /// <summary>
            /// Ie: RlcMode
            /// </summary>            
            private byte rlcMode;
            
            /// <summary>
            /// Ie: Direction
            /// </summary>            
            private byte direction;
            
            /// <summary>
            /// Ie: Type
            /// </summary>            
            private byte type;
            
            /// <summary>
            /// Ie: LogicalChannelId
            /// </summary>            
            private byte logicalChannelId;
            
            /// <summary>
            /// Ie: MacdFlowIdEnum
            /// </summary>            
            private byte macdFlowIdEnum;
            
            /// <summary>
            /// Ie: UlPriority
            /// </summary>            
            private byte ulPriority;
            
            /// <summary>
            /// Ie: TransportChannelId
            /// </summary>            
            private byte transportChannelId;
            
            /// <summary>
            /// Ie: ChannelType
            /// </summary>            
            private byte channelType;
            
            /// <summary>
            /// Get or Set: RbId
            /// </summary>
            public byte RbId
            {
                get
                {
                    return this.rbId;
                }
                internal set
                {
                    this.rbId = value;
                }
            }
            
            /// <summary>
            /// Get or Set: RlcMode
            /// </summary>
            public byte RlcMode
            {
                get
                {
                    return this.rlcMode;
                }
                internal set
                {
                    this.rlcMode = value;
                }
            }
            
            /// <summary>
            /// Get or Set: Direction
            /// </summary>
            public byte Direction
            {
                get
                {
                    return this.direction;
                }
                internal set
                {
                    this.direction = value;
                }
            }
            
            /// <summary>
            /// Get or Set: Type
            /// </summary>
            public byte Type
            {
                get
                {
                    return this.type;
                }
                internal set
                {
                    this.type = value;
                }
            }
            
            /// <summary>
            /// Get or Set: LogicalChannelId
            /// </summary>
            public byte LogicalChannelId
            {
                get
                {
                    return this.logicalChannelId;
                }
                internal set
                {
                    this.logicalChannelId = value;
                }
            }
            
            /// <summary>
            /// Get or Set: MacdFlowIdEnum
            /// </summary>
            public byte MacdFlowIdEnum
            {
                get
                {
                    return this.macdFlowIdEnum;
                }
                internal set
                {
                    this.macdFlowIdEnum = value;
                }
            }
            
            /// <summary>
            /// Get or Set: UlPriority
            /// </summary>
            public byte UlPriority
            {
                get
                {
                    return this.ulPriority;
                }
                internal set
                {
                    this.ulPriority = value;
                }
            }
            
            /// <summary>
            /// Get or Set: TransportChannelId
            /// </summary>
            public byte TransportChannelId
            {
                get
                {
                    return this.transportChannelId;
                }
                internal set
                {
                    this.transportChannelId = value;
                }
            }
            
            /// <summary>
            /// Get or Set: ChannelType
            /// </summary>
            public byte ChannelType
            {
                get
                {
                    return this.channelType;
                }
                internal set
                {
                    this.channelType = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.Move(3);
                this.RlcMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.Direction = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.Type = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.LogicalChannelId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.MacdFlowIdEnum = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.UlPriority = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.TransportChannelId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.ChannelType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            
            /// <summary>
            /// Constructor
            /// </summary>
            public TagContainsData() {
            }
        }
    }
}
