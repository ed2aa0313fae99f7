using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeQualcommReversePowerControl_SubRecord
    {
        private ReadOnlyCollection<IeQualcommReversePowerControl_ChannelRecord> m_channelRecords;
        public UInt16 PowerDecisionHistory { get; internal set; }
        public IeQualcommRxAgc receivedPower { get; internal set; }
        public IeQualcommTxPower totalTxPower { get; internal set; }
        public SByte txGainAdjust_neg_dBx2 { get; internal set; }
        public byte maxPowerLimited { get; internal set; }
        public IeQualcommTxPowerLimit txPowerLimit { get; internal set; }
        public byte ChannelRecordCount { get; internal set; }
        public ReadOnlyCollection<IeQualcommReversePowerControl_ChannelRecord> ChannelRecords
        {
            get
            {
                if (m_channelRecords == null)
                {
                    m_channelRecords = new ReadOnlyCollection<IeQualcommReversePowerControl_ChannelRecord>(new List<IeQualcommReversePowerControl_ChannelRecord>());
                }
                return m_channelRecords;
            }
            internal set
            {
                m_channelRecords = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte bandClass)
        {
            PowerDecisionHistory = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            receivedPower = new IeQualcommRxAgc();
            receivedPower.Decode(frame, cursor, context);

            totalTxPower = new IeQualcommTxPower();
            totalTxPower.Decode(frame, cursor, context, bandClass);

            txGainAdjust_neg_dBx2 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

            maxPowerLimited = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (maxPowerLimited > 2)
            {
                context.AddRangeFaultWarning("Unknown MaxPowerLimited value: ", maxPowerLimited, "Affected location: ", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            IeQualcommTxPowerLimit ieQualcommTxPowerLimit = new IeQualcommTxPowerLimit();
            ieQualcommTxPowerLimit.Decode(frame, cursor, context);
            txPowerLimit = ieQualcommTxPowerLimit;

            ChannelRecordCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<IeQualcommReversePowerControl_ChannelRecord> records = new List<IeQualcommReversePowerControl_ChannelRecord>(ChannelRecordCount > 256 ? 256 : ChannelRecordCount);
            for (int i = 0; i < 256 && i < ChannelRecordCount; i++)
            {
                IeQualcommReversePowerControl_ChannelRecord channelRecord = new IeQualcommReversePowerControl_ChannelRecord();
                channelRecord.Decode(frame, cursor, context);
                records.Add(channelRecord);
            }
            ChannelRecords = new ReadOnlyCollection<IeQualcommReversePowerControl_ChannelRecord>(records);
        }
    }
}
