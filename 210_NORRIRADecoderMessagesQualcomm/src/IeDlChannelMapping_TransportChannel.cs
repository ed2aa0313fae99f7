using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDlChannelMapping_TransportChannel
    {
        private ReadOnlyCollection<IeDlChannelMapping_LogicalChannel> m_dlChannelMapping_LogicalChannelArray;

        private byte m_trDlChanId;

        private byte m_trDlChanType;

        private byte m_cctrchId;

        private byte m_phyDlChanType;

        private byte m_numLogChan;

        public byte TrDlChanId
        {
            get
            {
                return this.m_trDlChanId;
            }
            internal set
            {
                this.m_trDlChanId = value;
            }
        }

        public byte TrDlChanType
        {
            get
            {
                return this.m_trDlChanType;
            }
            internal set
            {
                this.m_trDlChanType = value;
            }
        }

        public byte CctrchId
        {
            get
            {
                return this.m_cctrchId;
            }
            internal set
            {
                this.m_cctrchId = value;
            }
        }

        public byte PhyDlChanType
        {
            get
            {
                return this.m_phyDlChanType;
            }
            internal set
            {
                this.m_phyDlChanType = value;
            }
        }

        public byte NumLogChan
        {
            get
            {
                return this.m_numLogChan;
            }
            internal set
            {
                this.m_numLogChan = value;
            }
        }

        public ReadOnlyCollection<IeDlChannelMapping_LogicalChannel> DlChannelMapping_LogicalChannelArray
        {
            get
            {
                if ((this.m_dlChannelMapping_LogicalChannelArray == null))
                {
                    this.m_dlChannelMapping_LogicalChannelArray = new ReadOnlyCollection<IeDlChannelMapping_LogicalChannel>(new List<IeDlChannelMapping_LogicalChannel>());
                }
                return this.m_dlChannelMapping_LogicalChannelArray;
            }
            internal set
            {
                this.m_dlChannelMapping_LogicalChannelArray = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TrDlChanId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.TrDlChanId < 1))
            {
                context.AddRangeFaultWarning("Range of TrDlChanId is 1 to 32", TrDlChanId, "Message section decoded", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            else
            {
                if ((this.TrDlChanId > 32))
                {
                    context.AddRangeFaultWarning("Range of TrDlChanId is 1 to 32", TrDlChanId, "Message section decoded", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
            }
            TrDlChanType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.TrDlChanType > 5))
            {
                context.AddRangeFaultWarning("Range of TrDlChanType is 0 to 5", TrDlChanType, "Message section decoded", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            CctrchId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.CctrchId > 5))
            {
                context.AddRangeFaultWarning("Range of CctrchId is 0 to 5", CctrchId, "Message section decoded", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            PhyDlChanType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.PhyDlChanType > 5))
            {
                context.AddRangeFaultWarning("Range of PhyDlChanType is 0 to 5", PhyDlChanType, "Message section decoded", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            NumLogChan = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.NumLogChan > 32))
            {
                context.AddRangeFaultWarning("Range of NumLogChan is 1 to 32", NumLogChan, "Message section decoded", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            int logNrMax = ((this.NumLogChan > 32)
                        ? 32
                        : this.NumLogChan);
            List<IeDlChannelMapping_LogicalChannel> tempDlChannelMapping_LogicalChannelArray = new List<IeDlChannelMapping_LogicalChannel>(logNrMax);
            for (int i = 0; ((i < logNrMax) 
                        && (cursor.BitsLeft > 39)); i = (i + 1))
            {
                IeDlChannelMapping_LogicalChannel tmpVar1 = new IeDlChannelMapping_LogicalChannel();
                tmpVar1.Decode(frame, cursor, context);
                tempDlChannelMapping_LogicalChannelArray.Add(tmpVar1);
            }
            this.DlChannelMapping_LogicalChannelArray = new ReadOnlyCollection<IeDlChannelMapping_LogicalChannel>(tempDlChannelMapping_LogicalChannelArray);
        }
    }
}
