using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IePHY_LAS_IF_PHY_Info
    {
        private byte length;
        private ushort systemAndSubFrameNumber;
        private ushort reportType;
        private ushort antennaTxMode;
        private ushort dlBandwidth;
        private ushort numberOfTxAntennas;
        private short reportedPmi;
        private ushort reportedRi;
        private IePHY_LAS_IF_DCQI_Feedback_t cqiFeedback;
        private ushort puschMode;
        private ushort pucchMode;
        private ushort pucchReportType;
        private short bandwidthPart;
        private ushort ddseAndTaValid;
        private short ddse;
        private uint taUpdateType;
        private ushort taUpdateValue;
        private IePHY_LAS_IF_DL_Decoder_Info_t cw0;
        private IePHY_LAS_IF_DL_Decoder_Info_t cw1;
        private ushort tb1CrcResult;
        private ushort tb2CrcResult;
        private ushort ulSgCqi;
        private ushort tpcCmd;
        private IePHY_LAS_IF_TXPC_PowerValue_t txpcPower;
        private ushort dlTb1Size;
        private ushort dlTb2Size;
        private ushort riMode;
        private ushort cqiPmiMode;
        private ushort debug1Value;
        private ushort debug2Value;
        private ushort debug3Value;
        public byte Length
        {
            get
            {
                return length;
            }
            internal set
            {
                length = value;
            }
        }
        public ushort SystemAndSubFrameNumber
        {
            get
            {
                return systemAndSubFrameNumber;
            }
            internal set
            {
                systemAndSubFrameNumber = value;
            }
        }
        public ushort ReportType
        {
            get
            {
                return reportType;
            }
            internal set
            {
                reportType = value;
            }
        }
        public ushort AntennaTxMode
        {
            get
            {
                return antennaTxMode;
            }
            internal set
            {
                antennaTxMode = value;
            }
        }
        public ushort DL_Bandwidth
        {
            get
            {
                return dlBandwidth;
            }
            internal set
            {
                dlBandwidth = value;
            }
        }
        public ushort NumberOfTxAntennas
        {
            get
            {
                return numberOfTxAntennas;
            }
            internal set
            {
                numberOfTxAntennas = value;
            }
        }
        public short Reported_PMI
        {
            get
            {
                return reportedPmi;
            }
            internal set
            {
                reportedPmi = value;
            }
        }
        public ushort Reported_RI
        {
            get
            {
                return reportedRi;
            }
            internal set
            {
                reportedRi = value;
            }
        }
        public IePHY_LAS_IF_DCQI_Feedback_t CQI_Feedback
        {
            get
            {
                return cqiFeedback;
            }
            internal set
            {
                cqiFeedback = value;
            }
        }
        public ushort PuschMode
        {
            get
            {
                return puschMode;
            }
            internal set
            {
                puschMode = value;
            }
        }
        public ushort PucchMode
        {
            get
            {
                return pucchMode;
            }
            internal set
            {
                pucchMode = value;
            }
        }
        public ushort PucchReportType
        {
            get
            {
                return pucchReportType;
            }
            internal set
            {
                pucchReportType = value;
            }
        }
        public short BandwidthPart
        {
            get
            {
                return bandwidthPart;
            }
            internal set
            {
                bandwidthPart = value;
            }
        }
        public ushort DDSEandTA_Valid
        {
            get
            {
                return ddseAndTaValid;
            }
            internal set
            {
                ddseAndTaValid = value;
            }
        }
        public short DDSE
        {
            get
            {
                return ddse;
            }
            internal set
            {
                ddse = value;
            }
        }
        public uint TA_UpdateType
        {
            get
            {
                return taUpdateType;
            }
            internal set
            {
                taUpdateType = value;
            }
        }
        public ushort TA_UpdateValue
        {
            get
            {
                return taUpdateValue;
            }
            internal set
            {
                taUpdateValue = value;
            }
        }
        public IePHY_LAS_IF_DL_Decoder_Info_t CW_0
        {
            get
            {
                return cw0;
            }
            internal set
            {
                cw0 = value;
            }
        }
        public IePHY_LAS_IF_DL_Decoder_Info_t CW_1
        {
            get
            {
                return cw1;
            }
            internal set
            {
                cw1 = value;
            }
        }
        public ushort TB1_CRC_Result
        {
            get
            {
                return tb1CrcResult;
            }
            internal set
            {
                tb1CrcResult = value;
            }
        }
        public ushort TB2_CRC_Result
        {
            get
            {
                return tb2CrcResult;
            }
            internal set
            {
                tb2CrcResult = value;
            }
        }
        public ushort UL_SG_CQI
        {
            get
            {
                return ulSgCqi;
            }
            internal set
            {
                ulSgCqi = value;
            }
        }
        public ushort TPC_Cmd
        {
            get
            {
                return tpcCmd;
            }
            internal set
            {
                tpcCmd = value;
            }
        }
        public IePHY_LAS_IF_TXPC_PowerValue_t TXPC_Power
        {
            get
            {
                return txpcPower;
            }
            internal set
            {
                txpcPower = value;
            }
        }
        public ushort DL_TB1_Size
        {
            get
            {
                return dlTb1Size;
            }
            internal set
            {
                dlTb1Size = value;
            }
        }
        public ushort DL_TB2_Size
        {
            get
            {
                return dlTb2Size;
            }
            internal set
            {
                dlTb2Size = value;
            }
        }
        public ushort RI_Mode
        {
            get
            {
                return riMode;
            }
            internal set
            {
                riMode = value;
            }
        }
        public ushort CQI_PMI_Mode
        {
            get
            {
                return cqiPmiMode;
            }
            internal set
            {
                cqiPmiMode = value;
            }
        }
        public ushort debug1
        {
            get
            {
                return debug1Value;
            }
            internal set
            {
                debug1Value = value;
            }
        }
        public ushort debug2
        {
            get
            {
                return debug2Value;
            }
            internal set
            {
                debug2Value = value;
            }
        }
        public ushort debug3
        {
            get
            {
                return debug3Value;
            }
            internal set
            {
                debug3Value = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SystemAndSubFrameNumber = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ReportType = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            AntennaTxMode = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DL_Bandwidth = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumberOfTxAntennas = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reported_PMI = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            Reported_RI = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                IePHY_LAS_IF_DCQI_Feedback_t _LocalVariable = new IePHY_LAS_IF_DCQI_Feedback_t();
                _LocalVariable.Decode(frame, cursor, context);
                CQI_Feedback = _LocalVariable;
            }
            PuschMode = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PucchMode = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PucchReportType = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            BandwidthPart = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            DDSEandTA_Valid = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DDSE = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            TA_UpdateType = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TA_UpdateValue = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                IePHY_LAS_IF_DL_Decoder_Info_t _LocalVariable = new IePHY_LAS_IF_DL_Decoder_Info_t();
                _LocalVariable.Decode(frame, cursor, context);
                CW_0 = _LocalVariable;
            }
            {
                IePHY_LAS_IF_DL_Decoder_Info_t _LocalVariable = new IePHY_LAS_IF_DL_Decoder_Info_t();
                _LocalVariable.Decode(frame, cursor, context);
                CW_1 = _LocalVariable;
            }
            TB1_CRC_Result = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TB2_CRC_Result = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UL_SG_CQI = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TPC_Cmd = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                IePHY_LAS_IF_TXPC_PowerValue_t _LocalVariable = new IePHY_LAS_IF_TXPC_PowerValue_t();
                _LocalVariable.Decode(frame, cursor, context);
                TXPC_Power = _LocalVariable;
            }
            DL_TB1_Size = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DL_TB2_Size = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RI_Mode = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CQI_PMI_Mode = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            debug1 = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            debug2 = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            debug3 = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
