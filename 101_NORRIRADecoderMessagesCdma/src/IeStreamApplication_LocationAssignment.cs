#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeStreamApplication_LocationAssignment
    {
        
        private byte m_TransactionID;
        public byte TransactionID
        {
            get
            {
                return this.m_TransactionID;
            }
            internal set
            {
                this.m_TransactionID = value;
            }
        }
        
        private byte m_LocationType;
        public byte LocationType
        {
            get
            {
                return this.m_LocationType;
            }
            internal set
            {
                this.m_LocationType = value;
            }
        }
        
        private byte m_LocationLength;
        public byte LocationLength
        {
            get
            {
                return this.m_LocationLength;
            }
            internal set
            {
                this.m_LocationLength = value;
            }
        }
        
        private TagLocationType_0x01 m_OptionalLocationType_0x01;
        public TagLocationType_0x01 OptionalLocationType_0x01
        {
            get
            {
                return this.m_OptionalLocationType_0x01;
            }
            internal set
            {
                this.m_OptionalLocationType_0x01 = value;
            }
        }
        
        private TagLocationType_else m_OptionalLocationType_else;
        public TagLocationType_else OptionalLocationType_else
        {
            get
            {
                return this.m_OptionalLocationType_else;
            }
            internal set
            {
                this.m_OptionalLocationType_else = value;
            }
        }
        
        public void Decode(
            
            DataFrame frame,
            
            Cursor cursor,
            
            DecoderContext context)
        {
            
            // TransactionID
            this.TransactionID = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // LocationType
            this.LocationType = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // LocationLength
            this.LocationLength = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // LocationInformation
            cursor.PushBitLimit(this.LocationLength * 8);
            try
            {
                if (this.LocationType == 0x01)
                {
                    
                    // OptionalLocationType_0x01
                    TagLocationType_0x01 m_OptionalLocationType_0x01_var = new TagLocationType_0x01();
                    m_OptionalLocationType_0x01_var.Decode(
                        frame,
                        cursor,
                        context);
                    this.OptionalLocationType_0x01 = m_OptionalLocationType_0x01_var;
                }
                else
                {
                    
                    // OptionalLocationType_else
                    TagLocationType_else m_OptionalLocationType_else_var = new TagLocationType_else();
                    m_OptionalLocationType_else_var.Decode(
                        frame,
                        cursor,
                        context, this.LocationLength);
                    this.OptionalLocationType_else = m_OptionalLocationType_else_var;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagLocationType_0x01
        {
            
            private System.UInt16 m_SID;
            public System.UInt16 SID
            {
                get
                {
                    return this.m_SID;
                }
                internal set
                {
                    this.m_SID = value;
                }
            }
            
            private byte m_Reserved;
            public byte Reserved
            {
                get
                {
                    return this.m_Reserved;
                }
                internal set
                {
                    this.m_Reserved = value;
                }
            }
            
            private System.UInt16 m_NID;
            public System.UInt16 NID
            {
                get
                {
                    return this.m_NID;
                }
                internal set
                {
                    this.m_NID = value;
                }
            }
            
            private byte m_PACKET_ZONE_ID;
            public byte PACKET_ZONE_ID
            {
                get
                {
                    return this.m_PACKET_ZONE_ID;
                }
                internal set
                {
                    this.m_PACKET_ZONE_ID = value;
                }
            }
            
            public void Decode(
                
                DataFrame frame,
                
                Cursor cursor,
                
                DecoderContext context)
            {
                
                // SID
                this.SID = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
                // Reserved
                this.Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                // NID
                this.NID = (System.UInt16)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                // PACKET_ZONE_ID
                this.PACKET_ZONE_ID = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagLocationType_else
        {
            
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_LocationLength_ARRAY;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> LocationLength_ARRAY
            {
                get
                {
                    if ((this.m_LocationLength_ARRAY == null))
                    {
                        this.m_LocationLength_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return this.m_LocationLength_ARRAY;
                }
                internal set
                {
                    this.m_LocationLength_ARRAY = value;
                }
            }
            
            public void Decode(
                
                DataFrame frame,
                
                Cursor cursor,
                
                DecoderContext context, byte LocationLength)
            {
                
                // LocationLength_ARRAY
                System.Collections.Generic.List<System.Byte> m_LocationLength_ARRAY_var = new System.Collections.Generic.List<System.Byte>(((LocationLength <= 256) ? LocationLength : 256));
                for (int m_LocationLength_ARRAY_var_index = 0; (m_LocationLength_ARRAY_var_index < 256); m_LocationLength_ARRAY_var_index = (m_LocationLength_ARRAY_var_index + 1))
                {
                    if ((m_LocationLength_ARRAY_var_index < LocationLength))
                    {
                        m_LocationLength_ARRAY_var.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                        continue;
                    }
                    break;
                }
                this.LocationLength_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(m_LocationLength_ARRAY_var);
            }
        }
    }
}
#pragma warning restore 1591
