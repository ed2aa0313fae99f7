using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using L3Message = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    [MessageAttribute(MessageIdentity.UMTS_NAS_PRITATRO_ADDITIONAL_UE_WCDMA_H223_MUX_TX_DATA_REPORT)]
    [ParentMessageAttribute(new UInt16[] { 3,33 }, typeof(PritatroGeneralFormatMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    [DisplayName(@"WCDMA H223 Mux Tx Data Report")]
    public class PritatroWcdmaH223MuxTxDataReport : PritatroGeneralFormatMessage
    {
        private ReadOnlyCollection<Byte> m_data;
        private UInt16 m_dataLength;
        private IeStopSyncPattern m_stopSyncPattern;
        protected static new L3Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroWcdmaH223MuxTxDataReport));
        }
        protected static new L3Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroWcdmaH223MuxTxDataReport(identity, data);
        }
        protected PritatroWcdmaH223MuxTxDataReport(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        public UInt16 DataLength
        {
            get
            {
                return this.m_dataLength;
            }
            internal set
            {
                this.m_dataLength = value;
            }
        }

        public ReadOnlyCollection<Byte> Data
        {
            get
            {
                if (null == m_data)
                {
                    return this.m_data = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_data;
            }
            internal set
            {
                this.m_data = value;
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
        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            DataLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            // Data in one GF message may be not enough to carry all the 
            // data. Additional data should be transfered in other GF
            // packages
            if (DataLength > 255)
            {
                context.AddRangeFaultWarning("Data Length", DataLength, "DataLength of DataLength", cursor.BitPosition - 16, cursor.BitPosition -1);
            }
            cursor.PushBitLimit((int)DataLength * 8);
            try
            {
                {
                    int limitsection3_count,   limitsection3_maxIter;
                    List<Byte>   limitsection3_list;
                    limitsection3_maxIter = DataLength < 255 ? DataLength : 255;
                    limitsection3_list= new List<Byte>(limitsection3_maxIter);
                    for (limitsection3_count = 0; limitsection3_count < 255 && limitsection3_count < DataLength; limitsection3_count++)
                    {
                        limitsection3_list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    Data = new ReadOnlyCollection<Byte>(limitsection3_list);
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            IeStopSyncPattern s_3 = new IeStopSyncPattern();
            s_3.Decode(frame, cursor, context);
            stopSyncPattern = s_3;
        }
    }
}
