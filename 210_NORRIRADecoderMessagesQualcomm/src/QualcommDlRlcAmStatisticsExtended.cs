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
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommWcdmaLogrecordDlRlcAmStatisticsExtended)]
    [ParentMessage(16714, typeof(QualcommWcdmaLogrecordMessage))]
    [DisplayName("DL RLC AM Statistics Extended")]
    public class QualcommDlRlcAmStatisticsExtended : QualcommWcdmaLogrecordMessage
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeDlRlcAm_LogicChannel> m_dlRlcAmStatistics_LogicChanArray;
        
        private byte numEntDlAm;
        
        protected static Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDlRlcAmStatisticsExtended));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommDlRlcAmStatisticsExtended(identity, data);
        }
        
        protected QualcommDlRlcAmStatisticsExtended(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public byte NumEntDlAm
        {
            get
            {
                return numEntDlAm;
            }
            internal set
            {
                numEntDlAm = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeDlRlcAm_LogicChannel> DlRlcAmStatistics_LogicChanArray
        {
            get
            {
                if (m_dlRlcAmStatistics_LogicChanArray == null)
                {
                    m_dlRlcAmStatistics_LogicChanArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeDlRlcAm_LogicChannel>(new System.Collections.Generic.List<IeDlRlcAm_LogicChannel>());
                }
                return m_dlRlcAmStatistics_LogicChanArray;
            }
            internal set
            {
                m_dlRlcAmStatistics_LogicChanArray = value;
            }
        }
        
        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NumEntDlAm = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumEntDlAm > 5)
            {
                context.AddRangeFaultWarning("NumEntDlAm greater than standard", NumEntDlAm, "Cell ID", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            int capacity = 5;
            if (NumEntDlAm <= 5)
            {
                capacity = NumEntDlAm;
            }
            System.Collections.Generic.List<IeDlRlcAm_LogicChannel> list = new System.Collections.Generic.List<IeDlRlcAm_LogicChannel>(capacity);
            for (int i = 0; i < 5 && i < NumEntDlAm && cursor.BitsLeft > 183; i++)
            {
                IeDlRlcAm_LogicChannel dlRlcAmStatistics_LogicChanArrayTemp = new IeDlRlcAm_LogicChannel();
                dlRlcAmStatistics_LogicChanArrayTemp.Decode(frame, cursor, context);
                list.Add(dlRlcAmStatistics_LogicChanArrayTemp);
            }
            DlRlcAmStatistics_LogicChanArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeDlRlcAm_LogicChannel>(list);
        }
    }
}
