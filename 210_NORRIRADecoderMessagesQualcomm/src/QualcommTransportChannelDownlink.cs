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
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Internal;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(16648, typeof(QualcommWcdmaLogrecordMessage))]
    [Message((MessageIdentity)16648)]
    [DisplayName("Transport Channels Downlink")]
    public class QualcommTransportChannelDownlink : QualcommWcdmaLogrecordMessage
    {
        private ReadOnlyCollection<IeTransportChannel_Dl> m_transportChannelArray;
        private ReadOnlyCollection<TransportFormatArrayElement> m_transportFormatArray;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTransportChannelDownlink));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommTransportChannelDownlink(identity, data);
        }
        
        protected QualcommTransportChannelDownlink(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        
        public sbyte CctrchId_Num
        {
            get;
            internal set;
        }
        public byte DlCctrchId
        {
            get;
            internal set;
        }
        public byte NumTrChan
        {
            get;
            internal set;
        }
        public ReadOnlyCollection<IeTransportChannel_Dl> TransportChannelArray
        {
            get
            {
                if (m_transportChannelArray == null)
                {
                    m_transportChannelArray = new ReadOnlyCollection<IeTransportChannel_Dl>(new List<IeTransportChannel_Dl>());
                }
                return m_transportChannelArray;
            }
            internal set
            {
                m_transportChannelArray = value;
            }
        }
        public ReadOnlyCollection<TransportFormatArrayElement> TransportFormatArray
        {
            get
            {
                if (m_transportFormatArray == null)
                {
                    m_transportFormatArray = new ReadOnlyCollection<TransportFormatArrayElement>(new List<TransportFormatArrayElement>());
                }
                return m_transportFormatArray;
            }
            internal set
            {
                m_transportFormatArray = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            CctrchId_Num = (sbyte)(DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 4 ));
            
            if (CctrchId_Num > 5 || CctrchId_Num < -1)
            {
                context.AddRangeFaultWarning(Strings.ValueOutOfRangeSingleSingle, CctrchId_Num, "CctrchIdNum", cursor.BitPosition - 4, cursor.BitPosition - 1);
            }
            
            DlCctrchId = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4 ));
            
            if (DlCctrchId > 5)
            {
                context.AddRangeFaultWarning(Strings.ValueOutOfRangeSingleSingle, DlCctrchId, "DL Cctrch Id", cursor.BitPosition - 4, cursor.BitPosition - 1);
            }
            
            // 1 Byte = 8 Bits
            NumTrChan = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
            if (NumTrChan > 8)            {
                context.AddRangeFaultWarning(Strings.ValueOutOfRangeSingleSingle, NumTrChan, "NumTrChan", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.PushBitLimit(8 * 72);
            
            try
            {
                List<IeTransportChannel_Dl> localtransportChannelArray = new List<IeTransportChannel_Dl>((int)(NumTrChan > 8 ? 8 : NumTrChan ));
                
                for (int i = 0; i < 8 && i < (int)NumTrChan && cursor.BitsLeft > ( 8 * 8 + 7 ); ++i )
                {
                    IeTransportChannel_Dl localtransportChannelArray_Element = new IeTransportChannel_Dl();
                    localtransportChannelArray_Element.Decode(frame, cursor, context);
                    localtransportChannelArray.Add(localtransportChannelArray_Element);
                }
                this.TransportChannelArray = new ReadOnlyCollection<IeTransportChannel_Dl>(localtransportChannelArray);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            
            List<TransportFormatArrayElement> localtransportFormatArray = new List<TransportFormatArrayElement>(64);
            
            for (int i = 0; i < 64 && cursor.BitsLeft > ( 8 * 3 - 1); ++i )
            {
                TransportFormatArrayElement localtransportFormatArray_Element = new TransportFormatArrayElement();
                localtransportFormatArray_Element.Decode(frame, cursor, context);
                localtransportFormatArray.Add(localtransportFormatArray_Element);
            }
            this.TransportFormatArray = new ReadOnlyCollection<TransportFormatArrayElement>(localtransportFormatArray);
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TransportFormatArrayElement
        {
            public ushort TrBkSize
            {
                get;
                internal set;
            }
            public byte NumTrBk
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // 16 Bits
                TrBkSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                
                if (TrBkSize > 6400)
                {
                    context.AddRangeFaultWarning(Strings.ValueOutOfRangeSingleSingle, TrBkSize, "TrBkSize", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                
                // 8 Bits
                NumTrBk = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                if (NumTrBk > 32)
                {
                    context.AddRangeFaultWarning(Strings.ValueOutOfRangeSingleSingle, NumTrBk, "NumTrBk", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
            }
            public TransportFormatArrayElement()
            {
            }
        }
    }
}
