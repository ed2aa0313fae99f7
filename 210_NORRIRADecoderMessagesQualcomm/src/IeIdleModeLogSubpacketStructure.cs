using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Talvavan;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIdleModeLogSubpacketStructure
    {
        private byte subpacketId;
        private byte subpacketVersion;
        private ushort subpacketSize;
        private IeIdleMeasCdmaConfig optionalIdleMeasCdmaConfig;
        private IeHrpdResults optionalHrpdResults;
        private IeHrpdMdb optionalHrpdMdb;
        private IeHrpdCdmaSystemTime optionalHrpdCdmaSystemTime;
        private IeServingCellMeasurementResultsSubpacket optionalServingCellMeasRes;
        private IeIdleModeNeighborCellMeasurementRequestSubpacket optionalNeighborCellMeasReq;
        private IeNeighborCellMeasurementResultSubpacket optionalNeighborCellMeasRes;
        private IeNeighborCellSearchRequestSubpacket optionalNeighborCellSearchReq;
        private IeNeighborCellSearchResponseSubpacket optionalNeighborCellSearchResp;
        private IeConnectedNeighborCellMeasurementRequestSubpacket optionalConnectedNeighborCellMeasReq;
        private IeNeighborCellMeasurementResultSubpacket optionalNeighborCellMeasRes1F;
        private IeWcdmaIdleMeasConfigSubpacket optionalWcdmaIdleMeasConfigSubpacket;
        private IeWcdmaMdbSubpacket optionalWcdmaMdbSubpacket;
        private IeGsmIdleMeasConfigSubpacket optionalGsmIdleMeasConfigSubpacket;
        private IeLteGsmRssiMeasurement optionalGsmRssiMeasurement;
        private IeLteGsmFcchDetection optionalGsmFcchDetection;
        private IeLteGsmSchDecode optionalLteGsmSchDecode;
        private IeCdmaMdbSubpacket optionalCdmaMdbSubpacket;
        private IeGsmMdbSubpacket optionalGsmMdbSubpacket;
        private IeCdmaResultsSubpacket optionalCdmaResultsSubpacket;
        private IeTdsMdbSubpacket optionalTdsMdbSubpacket;
        private IeTdsMeasurementsResultspacket optionalTdsMeasurementsResultspacket;
        private IeTdsGapParametersSubpacket optionalTdsGapParametersSubpacket;
        private IeTdsConnModeMeasReqFreqSubpacket optionalTdsConnModeMeasReqFreqSubpacket;
        public byte SubpacketId {
            get {
                return this.subpacketId;
            }
            internal set {
                this.subpacketId = value;
            }
        }
        public byte SubpacketVersion {
            get {
                return this.subpacketVersion;
            }
            internal set {
                this.subpacketVersion = value;
            }
        }
        public ushort SubpacketSize {
            get {
                return this.subpacketSize;
            }
            internal set {
                this.subpacketSize = value;
            }
        }
        public IeIdleMeasCdmaConfig OptionalIdleMeasCdmaConfig {
            get {
                return this.optionalIdleMeasCdmaConfig;
            }
            internal set {
                this.optionalIdleMeasCdmaConfig = value;
            }
        }
        public IeHrpdResults OptionalHrpdResults {
            get {
                return this.optionalHrpdResults;
            }
            internal set {
                this.optionalHrpdResults = value;
            }
        }
        public IeHrpdMdb OptionalHrpdMdb {
            get {
                return this.optionalHrpdMdb;
            }
            internal set {
                this.optionalHrpdMdb = value;
            }
        }
        public IeHrpdCdmaSystemTime OptionalHrpdCdmaSystemTime {
            get {
                return this.optionalHrpdCdmaSystemTime;
            }
            internal set {
                this.optionalHrpdCdmaSystemTime = value;
            }
        }
        public IeServingCellMeasurementResultsSubpacket OptionalServingCellMeasRes {
            get {
                return this.optionalServingCellMeasRes;
            }
            internal set {
                this.optionalServingCellMeasRes = value;
            }
        }
        public IeIdleModeNeighborCellMeasurementRequestSubpacket OptionalNeighborCellMeasReq {
            get {
                return this.optionalNeighborCellMeasReq;
            }
            internal set {
                this.optionalNeighborCellMeasReq = value;
            }
        }
        public IeNeighborCellMeasurementResultSubpacket OptionalNeighborCellMeasRes {
            get {
                return this.optionalNeighborCellMeasRes;
            }
            internal set {
                this.optionalNeighborCellMeasRes = value;
            }
        }
        public IeNeighborCellSearchRequestSubpacket OptionalNeighborCellSearchReq {
            get {
                return this.optionalNeighborCellSearchReq;
            }
            internal set {
                this.optionalNeighborCellSearchReq = value;
            }
        }
        public IeNeighborCellSearchResponseSubpacket OptionalNeighborCellSearchResp {
            get {
                return this.optionalNeighborCellSearchResp;
            }
            internal set {
                this.optionalNeighborCellSearchResp = value;
            }
        }
        public IeConnectedNeighborCellMeasurementRequestSubpacket OptionalConnectedNeighborCellMeasReq {
            get {
                return this.optionalConnectedNeighborCellMeasReq;
            }
            internal set {
                this.optionalConnectedNeighborCellMeasReq = value;
            }
        }
        public IeNeighborCellMeasurementResultSubpacket OptionalNeighborCellMeasRes1F {
            get {
                return this.optionalNeighborCellMeasRes1F;
            }
            internal set {
                this.optionalNeighborCellMeasRes1F = value;
            }
        }
        public IeWcdmaIdleMeasConfigSubpacket OptionalWcdmaIdleMeasConfigSubpacket {
            get {
                return this.optionalWcdmaIdleMeasConfigSubpacket;
            }
            internal set {
                this.optionalWcdmaIdleMeasConfigSubpacket = value;
            }
        }
        public IeWcdmaMdbSubpacket OptionalWcdmaMdbSubpacket {
            get {
                return this.optionalWcdmaMdbSubpacket;
            }
            internal set {
                this.optionalWcdmaMdbSubpacket = value;
            }
        }
        public IeGsmIdleMeasConfigSubpacket OptionalGsmIdleMeasConfigSubpacket {
            get {
                return this.optionalGsmIdleMeasConfigSubpacket;
            }
            internal set {
                this.optionalGsmIdleMeasConfigSubpacket = value;
            }
        }
        public IeLteGsmRssiMeasurement OptionalGsmRssiMeasurement {
            get {
                return this.optionalGsmRssiMeasurement;
            }
            internal set {
                this.optionalGsmRssiMeasurement = value;
            }
        }
        public IeLteGsmFcchDetection OptionalGsmFcchDetection {
            get {
                return this.optionalGsmFcchDetection;
            }
            internal set {
                this.optionalGsmFcchDetection = value;
            }
        }
        public IeLteGsmSchDecode OptionalLteGsmSchDecode {
            get {
                return this.optionalLteGsmSchDecode;
            }
            internal set {
                this.optionalLteGsmSchDecode = value;
            }
        }
        public IeCdmaMdbSubpacket OptionalCdmaMdbSubpacket {
            get {
                return this.optionalCdmaMdbSubpacket;
            }
            internal set {
                this.optionalCdmaMdbSubpacket = value;
            }
        }
        public IeGsmMdbSubpacket OptionalGsmMdbSubpacket {
            get {
                return this.optionalGsmMdbSubpacket;
            }
            internal set {
                this.optionalGsmMdbSubpacket = value;
            }
        }
        public IeCdmaResultsSubpacket OptionalCdmaResultsSubpacket {
            get {
                return this.optionalCdmaResultsSubpacket;
            }
            internal set {
                this.optionalCdmaResultsSubpacket = value;
            }
        }
        public IeTdsMdbSubpacket OptionalTdsMdbSubpacket {
            get {
                return this.optionalTdsMdbSubpacket;
            }
            internal set {
                this.optionalTdsMdbSubpacket = value;
            }
        }
        public IeTdsMeasurementsResultspacket OptionalTdsMeasurementsResultspacket {
            get {
                return this.optionalTdsMeasurementsResultspacket;
            }
            internal set {
                this.optionalTdsMeasurementsResultspacket = value;
            }
        }
        public IeTdsGapParametersSubpacket OptionalTdsGapParametersSubpacket {
            get {
                return this.optionalTdsGapParametersSubpacket;
            }
            internal set {
                this.optionalTdsGapParametersSubpacket = value;
            }
        }
        public IeTdsConnModeMeasReqFreqSubpacket OptionalTdsConnModeMeasReqFreqSubpacket {
            get {
                return this.optionalTdsConnModeMeasReqFreqSubpacket;
            }
            internal set {
                this.optionalTdsConnModeMeasReqFreqSubpacket = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.SubpacketId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SubpacketVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SubpacketSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.PushBitLimit((this.SubpacketSize - 4) * 8);
            try {
                switch (this.SubpacketId)
                {
                    case 12:
                        {
                            IeIdleMeasCdmaConfig value = new IeIdleMeasCdmaConfig();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalIdleMeasCdmaConfig = value;
                            break;
                        }
                    case 13:
                        {
                            IeHrpdResults value = new IeHrpdResults();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalHrpdResults = value;
                            break;
                        }
                    case 14:
                        {
                            IeHrpdMdb value = new IeHrpdMdb();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalHrpdMdb = value;
                            break;
                        }
                    case 15:
                        {
                            IeHrpdCdmaSystemTime value = new IeHrpdCdmaSystemTime();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalHrpdCdmaSystemTime = value;
                            break;
                        }
                    case 25:
                        {
                            IeServingCellMeasurementResultsSubpacket value = new IeServingCellMeasurementResultsSubpacket();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalServingCellMeasRes = value;
                            break;
                        }
                    case 26:
                        {
                            IeIdleModeNeighborCellMeasurementRequestSubpacket value = new IeIdleModeNeighborCellMeasurementRequestSubpacket();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalNeighborCellMeasReq = value;
                            break;
                        }
                    case 27:
                        {
                            IeNeighborCellMeasurementResultSubpacket value = new IeNeighborCellMeasurementResultSubpacket();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalNeighborCellMeasRes = value;
                            break;
                        }
                    case 28:
                        {
                            IeNeighborCellSearchRequestSubpacket value = new IeNeighborCellSearchRequestSubpacket();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalNeighborCellSearchReq = value;
                            break;
                        }
                    case 29:
                        {
                            IeNeighborCellSearchResponseSubpacket value = new IeNeighborCellSearchResponseSubpacket();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalNeighborCellSearchResp = value;
                            break;
                        }
                    case 30:
                        {
                            IeConnectedNeighborCellMeasurementRequestSubpacket value = new IeConnectedNeighborCellMeasurementRequestSubpacket();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalConnectedNeighborCellMeasReq = value;
                            break;
                        }
                    case 31:
                        {
                            IeNeighborCellMeasurementResultSubpacket value = new IeNeighborCellMeasurementResultSubpacket();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalNeighborCellMeasRes1F = value;
                            break;
                        }
                    case 34:
                        {
                            IeWcdmaIdleMeasConfigSubpacket value = new IeWcdmaIdleMeasConfigSubpacket();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalWcdmaIdleMeasConfigSubpacket = value;
                            break;
                        }
                    case 35:
                        {
                            IeWcdmaMdbSubpacket value = new IeWcdmaMdbSubpacket();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalWcdmaMdbSubpacket = value;
                            break;
                        }
                    case 36:
                        {
                            IeGsmIdleMeasConfigSubpacket value = new IeGsmIdleMeasConfigSubpacket();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalGsmIdleMeasConfigSubpacket = value;
                            break;
                        }
                    case 38:
                        {
                            IeLteGsmRssiMeasurement value = new IeLteGsmRssiMeasurement();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalGsmRssiMeasurement = value;
                            break;
                        }
                    case 39:
                        {
                            IeLteGsmFcchDetection value = new IeLteGsmFcchDetection();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalGsmFcchDetection = value;
                            break;
                        }
                    case 40:
                        {
                            IeLteGsmSchDecode value = new IeLteGsmSchDecode();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalLteGsmSchDecode = value;
                            break;
                        }
                    case 41:
                        {
                            IeCdmaMdbSubpacket value = new IeCdmaMdbSubpacket();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalCdmaMdbSubpacket = value;
                            break;
                        }
                    case 42:
                        {
                            IeGsmMdbSubpacket value = new IeGsmMdbSubpacket();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalGsmMdbSubpacket = value;
                            break;
                        }
                    case 43:
                        {
                            IeCdmaResultsSubpacket value = new IeCdmaResultsSubpacket();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalCdmaResultsSubpacket = value;
                            break;
                        }
                    case 44:
                        {
                            IeTdsMdbSubpacket value = new IeTdsMdbSubpacket();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalTdsMdbSubpacket = value;
                            break;
                        }
                    case 45:
                        {
                            IeTdsMeasurementsResultspacket value = new IeTdsMeasurementsResultspacket();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalTdsMeasurementsResultspacket = value;
                            break;
                        }
                    case 46:
                        {
                            IeTdsGapParametersSubpacket value = new IeTdsGapParametersSubpacket();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalTdsGapParametersSubpacket = value;
                            break;
                        }
                    case 48:
                        {
                            IeTdsConnModeMeasReqFreqSubpacket value = new IeTdsConnModeMeasReqFreqSubpacket();
                            value.Decode(frame, cursor, context, this.SubpacketVersion);
                            this.OptionalTdsConnModeMeasReqFreqSubpacket = value;
                            break;
                        }
                }
            }
            finally {
                cursor.PopBitLimit();
            }
        }
    }
}
