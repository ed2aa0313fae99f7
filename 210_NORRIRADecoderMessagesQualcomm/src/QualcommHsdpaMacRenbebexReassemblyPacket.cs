using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Internal;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(16926, typeof(QualcommWcdmaLogrecordMessage))]
    [Message((MessageIdentity)17182)]
    [DisplayName("HSDPA MAC Renbebex Reassembly")]
    public class QualcommHsdpaMacRenbebexReassemblyPacket : QualcommWcdmaLogrecordMessage
    {
        private ReadOnlyCollection<PDUData_ArrayElement> m_pDUData_Array;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsdpaMacRenbebexReassemblyPacket));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommHsdpaMacRenbebexReassemblyPacket(identity, data);
        }
        
        protected QualcommHsdpaMacRenbebexReassemblyPacket(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        
        public byte MacRenbebexEnabled
        {
            get;
            internal set;
        }
        public byte VersionNumber
        {
            get;
            internal set;
        }
        public byte NumPdu
        {
            get;
            internal set;
        }
        public ReadOnlyCollection<PDUData_ArrayElement> PDUData_Array
        {
            get
            {
                if (m_pDUData_Array == null)
                {
                    m_pDUData_Array = new ReadOnlyCollection<PDUData_ArrayElement>(new List<PDUData_ArrayElement>());
                }
                return m_pDUData_Array;
            }
            internal set
            {
                m_pDUData_Array = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.Move(3);
            
            MacRenbebexEnabled = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1 ));
            
            VersionNumber = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4 ));
            
            NumPdu = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
            List<PDUData_ArrayElement> localpDUData_Array = new List<PDUData_ArrayElement>((int)(NumPdu > 255 ? 255 : NumPdu ));
            
            for (int i = 0; i < 255 && i < (int)NumPdu && cursor.BitsLeft > ( 8 * 7 ); ++i )
            {
                PDUData_ArrayElement localpDUData_Array_Element = new PDUData_ArrayElement();
                localpDUData_Array_Element.Decode(frame, cursor, context);
                localpDUData_Array.Add(localpDUData_Array_Element);
            }
            
            this.PDUData_Array = new ReadOnlyCollection<PDUData_ArrayElement>(localpDUData_Array);
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class PDUData_ArrayElement
        {
            public byte RcvdTSN
            {
                get;
                internal set;
            }
            public byte NextTSN
            {
                get;
                internal set;
            }
            public byte UppEdge
            {
                get;
                internal set;
            }
            public byte T1TSN
            {
                get;
                internal set;
            }
            public byte LCID
            {
                get;
                internal set;
            }
            public byte QueueID
            {
                get;
                internal set;
            }
            public ushort SegmentSize
            {
                get;
                internal set;
            }
            public byte PDUType
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RcvdTSN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                if (RcvdTSN > 63)                {
                    context.AddRangeFaultWarning(Strings.ValueOutOfRangeSingleSingle, RcvdTSN, "RcvdTSN", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                NextTSN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                if (NextTSN > 63)                {
                    context.AddRangeFaultWarning(Strings.ValueOutOfRangeSingleSingle, NextTSN, "NextTSN", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                UppEdge = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                if (UppEdge > 63)                {
                    context.AddRangeFaultWarning(Strings.ValueOutOfRangeSingleSingle, UppEdge, "UppEdge", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                T1TSN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.Move(1);
                
                LCID = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4 ));
                
                QueueID = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3 ));
                
                uint segmentSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] tempsegmentSize = new byte[2];
                Cursor tempsegmentSizeCursor = new Cursor<byte>(16, true);
                tempsegmentSize[0] = (byte)((segmentSize >> 8) & 0xFF);
                tempsegmentSize[1] = (byte)(segmentSize & 0xFF);
                tempsegmentSizeCursor.Move(3);
                SegmentSize = (ushort)(DataBitConverter.ToUInt32BigEndian(tempsegmentSize, tempsegmentSizeCursor, 11 ));
                
                PDUType = (byte)(DataBitConverter.ToUInt32BigEndian(tempsegmentSize, tempsegmentSizeCursor, 2 ));
            }
        }
    }
    
}
