using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlRlcAm_LogicChannel
    {
        byte m_logDataDlRlcId;
        byte m_logCtlDlRlcid;
        byte m_logChanType;
        uint m_totNumPduByteRxd;
        uint m_totNumSduByteRxd;
        ushort m_totNumDataPduRxd;
        ushort m_totNumCtrlPduRxd;
        ushort m_totNumErrorPduRxd;
        ushort m_totNumPduNak;
        ushort m_snLastInseqPduRxd;
        ushort m_highestSnPduRxd;

        public byte LogDataDlRlcId
        {
            get { return m_logDataDlRlcId; }
            internal set { m_logDataDlRlcId = value; }
        }

        public byte LogCtlDlRlcid
        {
            get { return m_logCtlDlRlcid; }
            internal set { m_logCtlDlRlcid = value; }
        }

        public byte LogChanType
        {
            get { return m_logChanType; }
            internal set { m_logChanType = value; }
        }

        public uint TotNumPduByteRxd
        {
            get { return m_totNumPduByteRxd; }
            internal set { m_totNumPduByteRxd = value; }
        }

        public uint TotNumSduByteRxd
        {
            get { return m_totNumSduByteRxd; }
            internal set { m_totNumSduByteRxd = value; }
        }

        public ushort TotNumDataPduRxd
        {
            get { return m_totNumDataPduRxd; }
            internal set { m_totNumDataPduRxd = value; }
        }

        public ushort TotNumCtrlPduRxd
        {
            get { return m_totNumCtrlPduRxd; }
            internal set { m_totNumCtrlPduRxd = value; }
        }

        public ushort TotNumErrorPduRxd
        {
            get { return m_totNumErrorPduRxd; }
            internal set { m_totNumErrorPduRxd = value; }
        }

        public ushort TotNumPduNak
        {
            get { return m_totNumPduNak; }
            internal set { m_totNumPduNak = value; }
        }

        public ushort SnLastInseqPduRxd
        {
            get { return m_snLastInseqPduRxd; }
            internal set { m_snLastInseqPduRxd = value; }
        }

        public ushort HighestSnPduRxd
        {
            get { return m_highestSnPduRxd; }
            internal set { m_highestSnPduRxd = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            LogDataDlRlcId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            LogCtlDlRlcid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            LogChanType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TotNumPduByteRxd = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TotNumSduByteRxd = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TotNumDataPduRxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TotNumCtrlPduRxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TotNumErrorPduRxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TotNumPduNak = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SnLastInseqPduRxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            HighestSnPduRxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }

}
