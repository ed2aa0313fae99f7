using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using System;
    using System.ComponentModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    [Serializable]
    [ParentMessage(16680, typeof(QualcommWcdmaLogrecordMessage))]
    [DisplayName("UL channel mapping")]
    [MessageAttribute(MessageIdentity.QualcommWcdmaLogrecordUlChannelMapping)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommUlChannelMapping : QualcommWcdmaLogrecordMessage
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeUlChannelMapping_TransportChannel> m_ulChannelMapping_TransportChannelArray;
        
        private byte numUlTrChan;
        
        private byte cctrchId;
        
        protected static Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommUlChannelMapping));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommUlChannelMapping(identity, data);
        }
        
        protected QualcommUlChannelMapping(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public byte NumUlTrChan
        {
            get
            {
                return numUlTrChan;
            }
            internal set
            {
                numUlTrChan = value;
            }
        }
        
        public byte CctrchId
        {
            get
            {
                return cctrchId;
            }
            internal set
            {
                cctrchId = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeUlChannelMapping_TransportChannel> UlChannelMapping_TransportChannelArray
        {
            get
            {
                if (m_ulChannelMapping_TransportChannelArray == null)
                {
                    m_ulChannelMapping_TransportChannelArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeUlChannelMapping_TransportChannel>(new System.Collections.Generic.List<IeUlChannelMapping_TransportChannel>());
                }
                return m_ulChannelMapping_TransportChannelArray;
            }
            internal set
            {
                m_ulChannelMapping_TransportChannelArray = value;
            }
        }
        
        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NumUlTrChan = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumUlTrChan > 8)
            {
                context.AddRangeFaultWarning("NumUlTrChan more than standard", NumUlTrChan, "Cell ID", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            CctrchId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (CctrchId > 5)
            {
                context.AddRangeFaultWarning("Cctrch exceeded standard value", CctrchId, "Cell ID", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            int x = 8;
            if (NumUlTrChan <= 8)
            {
                x = NumUlTrChan;
            }
            System.Collections.Generic.List<IeUlChannelMapping_TransportChannel> list = new System.Collections.Generic.List<IeUlChannelMapping_TransportChannel>(x);
            for (int i = 0; i < 8 && i < NumUlTrChan && cursor.BitsLeft > 31; i++)
            {
                IeUlChannelMapping_TransportChannel ulChannelMapping_TransportChannelTemp = new IeUlChannelMapping_TransportChannel();
                ulChannelMapping_TransportChannelTemp.Decode(frame, cursor, context);
                list.Add(ulChannelMapping_TransportChannelTemp);
            }
            UlChannelMapping_TransportChannelArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeUlChannelMapping_TransportChannel>(list);
        }
    }
}
