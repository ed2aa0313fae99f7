using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUplinkMacLogicalChannel_TransCh
    {
        byte m_trChanId;
        public byte TrChanId
        {
            get { return m_trChanId; }
            internal set 
            { 
                m_trChanId = value;
            }
        }
        byte m_ulChanType;
        public byte UlChanType
        {
            get { return m_ulChanType; }
            internal set 
            { 
                m_ulChanType = value;
            }
        }
        byte m_numLogChanUl;
        public byte NumLogChanUl
        {
            get { return m_numLogChanUl; }
            internal set 
            { 
                m_numLogChanUl = value;
            }
        }
        System.Collections.ObjectModel.ReadOnlyCollection<IeUplinkMacLogicalChannel_TransCh.LogicalChannelArrayElement> m_logicalChannelArray;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeUplinkMacLogicalChannel_TransCh.LogicalChannelArrayElement> LogicalChannelArray
        {
            get { return m_logicalChannelArray == null ? m_logicalChannelArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeUplinkMacLogicalChannel_TransCh.LogicalChannelArrayElement>(new List<IeUplinkMacLogicalChannel_TransCh.LogicalChannelArrayElement>()) : m_logicalChannelArray; }
            internal set { m_logicalChannelArray = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TrChanId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((TrChanId < 1) || (TrChanId > 32))
            {
                context.AddRangeFaultWarning("trChanId", TrChanId, "1...32", cursor.BitPosition-8, cursor.BitPosition-1);
            }
            UlChanType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (UlChanType > 8)
            {
                context.AddRangeFaultWarning("ulChanType", UlChanType, "0...8", cursor.BitPosition-8, cursor.BitPosition-1);
            }
            NumLogChanUl = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumLogChanUl > 19)
            {
                context.AddRangeFaultWarning("numLogChanUl", NumLogChanUl, "19", cursor.BitPosition-8, cursor.BitPosition-1);
            }
            var channels = new System.Collections.Generic.List<IeUplinkMacLogicalChannel_TransCh.LogicalChannelArrayElement>(NumLogChanUl > 19 ? 19 : NumLogChanUl);
            for (int i=0; (i < 19) && (i < NumLogChanUl) && cursor.BitsLeft > 47; i++)
            {
                var e = new IeUplinkMacLogicalChannel_TransCh.LogicalChannelArrayElement();
                e.Decode(frame, cursor, context);
                channels.Add(e);
            }
            LogicalChannelArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeUplinkMacLogicalChannel_TransCh.LogicalChannelArrayElement>(channels);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class LogicalChannelArrayElement
        {
            byte m_rlcUlId;
            public byte RlcUlId
            {
                get { return m_rlcUlId; }
                internal set 
                { 
                    m_rlcUlId = value;
                }
            }
            byte m_ulLogChanType;
            public byte UlLogChanType
            {
                get { return m_ulLogChanType; }
                internal set 
                { 
                    m_ulLogChanType = value;
                }
            }
            byte m_ulRlcMode;
            public byte UlRlcMode
            {
                get { return m_ulRlcMode; }
                internal set 
                { 
                    m_ulRlcMode = value;
                }
            }
            byte m_rbUlId;
            public byte RbUlId
            {
                get { return m_rbUlId; }
                internal set 
                { 
                    m_rbUlId = value;
                }
            }
            byte m_logChanUlMacId;
            public byte LogChanUlMacId
            {
                get { return m_logChanUlMacId; }
                internal set 
                { 
                    m_logChanUlMacId = value;
                }
            }
            byte m_macPriority;
            public byte MacPriority
            {
                get { return m_macPriority; }
                internal set 
                { 
                    m_macPriority = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RlcUlId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (RlcUlId > 31)
                {
                    context.AddRangeFaultWarning("rlcUlId", RlcUlId, "0...31", cursor.BitPosition-8, cursor.BitPosition-1);
                }
                UlLogChanType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (UlLogChanType > 7)
                {
                    context.AddRangeFaultWarning("ulLogChanType", UlLogChanType, "0 = DCCH, 1 = DTCH, 2 = ECCH, 3 = EDTCH, 4 = EDCCH, 5 = HSDSCH DCCH short QSs, 6 = HSDSCH DCCH 6 bit QSs, 7 = HSDSCH DCCH 12 bit QSs, 8 = HSDSCH DTCH", cursor.BitPosition-8, cursor.BitPosition-1);
                }
                UlRlcMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (UlRlcMode > 4)
                {
                    context.AddRangeFaultWarning("ulRlcMode", UlRlcMode, "0 = UM, 1 = AM, 2 = TM Ciphered, 3 = TM, 4 = TM HSDSCH", cursor.BitPosition-8, cursor.BitPosition-1);
                }
                RbUlId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (RbUlId > 31)
                {
                    context.AddRangeFaultWarning("rbUlId", RbUlId, "0...31", cursor.BitPosition-8, cursor.BitPosition-1);
                }
                LogChanUlMacId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (LogChanUlMacId > 15)
                {
                    context.AddRangeFaultWarning("logChanUlMacId", LogChanUlMacId, "0...15", cursor.BitPosition-8, cursor.BitPosition-1);
                }
                MacPriority = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (MacPriority > 8)
                {
                    context.AddRangeFaultWarning("macPriority", MacPriority, "0...8", cursor.BitPosition-8, cursor.BitPosition-1);
                }
            }
        }
    }
}
