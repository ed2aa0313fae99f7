using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Internal
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGsmProtocolReport_Contents
    {
        #region Internal Methods

        #region Public Properties (1 item)

        /// <summary>
        /// Mandatory Information Element: 'reportType' of type 'GsmReportType' with header '' and maximum occur '1'.
        /// </summary>
        public GsmReportType ReportType
        {
            get { return reportType; }
            internal set { reportType = value; }
        }

        #endregion // Public Properties (1 item)

        #region Public Properties (43 items)

        /// <summary>
        /// Optional Information Element: 'Connect' of type 'IeTupProtocolReport_Connect' with header 'Connect' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_Connect OptionalConnect
        {
            get { return optionalConnect; }
            internal set { optionalConnect = value; }
        }

        /// <summary>
        /// Optional Information Element: 'Disconnect' of type 'IeTupProtocolReport_Disconnect' with header 'Disconnect' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_Disconnect OptionalDisconnect
        {
            get { return optionalDisconnect; }
            internal set { optionalDisconnect = value; }
        }

        /// <summary>
        /// Optional Information Element: 'EnableHandover' of type 'IeTupProtocolReport_EnableHandover' with header 'EnableHandover' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_EnableHandover OptionalEnableHandover
        {
            get { return optionalEnableHandover; }
            internal set { optionalEnableHandover = value; }
        }

        /// <summary>
        /// Optional Information Element: 'ForcedHandover' of type 'IeTupProtocolReport_ForcedHandover' with header 'ForcedHandover' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_ForcedHandover OptionalForcedHandover
        {
            get { return optionalForcedHandover; }
            internal set { optionalForcedHandover = value; }
        }

        /// <summary>
        /// Optional Information Element: 'LockArfcn' of type 'IeTupProtocolReport_LockArfcn' with header 'LockArfcn' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_LockArfcn OptionalLockArfcn
        {
            get { return optionalLockArfcn; }
            internal set { optionalLockArfcn = value; }
        }

        /// <summary>
        /// Optional Information Element: 'SetPowerClass' of type 'IeTupProtocolReport_SetPowerClass' with header 'SetPowerClass' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_SetPowerClass OptionalSetPowerClass
        {
            get { return optionalSetPowerClass; }
            internal set { optionalSetPowerClass = value; }
        }

        /// <summary>
        /// Optional Information Element: 'CellBarred' of type 'IeTupProtocolReport_CellBarred' with header 'CellBarred' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_CellBarred OptionalCellBarred
        {
            get { return optionalCellBarred; }
            internal set { optionalCellBarred = value; }
        }

        /// <summary>
        /// Optional Information Element: 'ServingCellList' of type 'IeTupProtocolReport_ServingCellList' with header 'ServingCellList' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_ServingCellList OptionalServingCellList
        {
            get { return optionalServingCellList; }
            internal set { optionalServingCellList = value; }
        }

        /// <summary>
        /// Optional Information Element: 'PreventCellList' of type 'IeTupProtocolReport_PreventCellList' with header 'PreventCellList' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_PreventCellList OptionalPreventCellList
        {
            get { return optionalPreventCellList; }
            internal set { optionalPreventCellList = value; }
        }

        /// <summary>
        /// Optional Information Element: 'SetIdleQuality' of type 'IeTupProtocolReport_SetIdleQuality' with header 'SetIdleQuality' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_SetIdleQuality OptionalSetIdleQuality
        {
            get { return optionalSetIdleQuality; }
            internal set { optionalSetIdleQuality = value; }
        }

        /// <summary>
        /// Optional Information Element: 'ForcedBand' of type 'IeTupProtocolReport_ForcedBand' with header 'ForcedBand' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_ForcedBand OptionalForcedBand
        {
            get { return optionalForcedBand; }
            internal set { optionalForcedBand = value; }
        }

        /// <summary>
        /// Optional Information Element: 'BaScan' of type 'IeTupProtocolReport_BaScan' with header 'BaScan' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_BaScan OptionalBaScan
        {
            get { return optionalBaScan; }
            internal set { optionalBaScan = value; }
        }

        /// <summary>
        /// Optional Information Element: 'BandAndPowerClass' of type 'IeTupProtocolReport_BandAndPowerClass' with header 'BandAndPowerClass' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_BandAndPowerClass OptionalBandAndPowerClass
        {
            get { return optionalBandAndPowerClass; }
            internal set { optionalBandAndPowerClass = value; }
        }

        /// <summary>
        /// Optional Information Element: 'ForcedMultibandReporting' of type 'IeTupProtocolReport_ForcedMultibandReporting' with header 'ForcedMultibandReporting' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_ForcedMultibandReporting OptionalForcedMultibandReporting
        {
            get { return optionalForcedMultibandReporting; }
            internal set { optionalForcedMultibandReporting = value; }
        }

        /// <summary>
        /// Optional Information Element: 'ScannedChannels' of type 'IeTupProtocolReport_ScannedChannels' with header 'ScannedChannels' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_ScannedChannels OptionalScannedChannels
        {
            get { return optionalScannedChannels; }
            internal set { optionalScannedChannels = value; }
        }

        /// <summary>
        /// Optional Information Element: 'TupInfo' of type 'IeTupProtocolReport_TupInfo' with header 'TupInfo' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_TupInfo OptionalTupInfo
        {
            get { return optionalTupInfo; }
            internal set { optionalTupInfo = value; }
        }

        /// <summary>
        /// Optional Information Element: 'TooFast' of type 'IeTupProtocolReport_TooFastWhenScanning' with header 'TooFastWhenScanning' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_TooFastWhenScanning OptionalTooFast
        {
            get { return optionalTooFast; }
            internal set { optionalTooFast = value; }
        }

        /// <summary>
        /// Optional Information Element: 'SetCI' of type 'IeTupProtocolReport_SetCI' with header 'SetCI' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_SetCI OptionalSetCI
        {
            get { return optionalSetCI; }
            internal set { optionalSetCI = value; }
        }

        /// <summary>
        /// Optional Information Element: 'SetPowerClassType2' of type 'IeTupProtocolReport_SetPowerClassType2' with header 'SetPowerClassType2' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_SetPowerClassType2 OptionalSetPowerClassType2
        {
            get { return optionalSetPowerClassType2; }
            internal set { optionalSetPowerClassType2 = value; }
        }

        /// <summary>
        /// Optional Information Element: 'BandAndPowerClassType2' of type 'IeTupProtocolReport_BandAndPowerClassType2' with header 'BandAndPowerClassType2' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_BandAndPowerClassType2 OptionalBandAndPowerClassType2
        {
            get { return optionalBandAndPowerClassType2; }
            internal set { optionalBandAndPowerClassType2 = value; }
        }

        /// <summary>
        /// Optional Information Element: 'unitType' of type 'IeTupProtocolReport_AcuUnitType' with header 'AcuUnitType' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_AcuUnitType OptionalunitType
        {
            get { return optionalunitType; }
            internal set { optionalunitType = value; }
        }

        /// <summary>
        /// Optional Information Element: 'GprsModified' of type 'IeTupProtocolReport_GprsBehaviorModified' with header 'GprsBehaviorModified' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_GprsBehaviorModified OptionalGprsModified
        {
            get { return optionalGprsModified; }
            internal set { optionalGprsModified = value; }
        }

        /// <summary>
        /// Optional Information Element: 'logBank' of type 'IeTupProtocolReport_LogBank' with header 'LogBank' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_LogBank OptionallogBank
        {
            get { return optionallogBank; }
            internal set { optionallogBank = value; }
        }

        /// <summary>
        /// Optional Information Element: 'equipmentInfo' of type 'IeInternalEquipmentInfo' with header 'EquipmentInfo' and maximum occur '1'.
        /// </summary>
        public IeInternalEquipmentInfo OptionalequipmentInfo
        {
            get { return optionalequipmentInfo; }
            internal set { optionalequipmentInfo = value; }
        }

        /// <summary>
        /// Optional Information Element: 'nokiaLogmask' of type 'IeTupProtocolReport_NokiaLogmask' with header 'NokiaLogmask' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_NokiaLogmask OptionalnokiaLogmask
        {
            get { return optionalnokiaLogmask; }
            internal set { optionalnokiaLogmask = value; }
        }

        /// <summary>
        /// Optional Information Element: 'decoderStatus' of type 'IeTupProtocolReport_DecoderStatus' with header 'DecoderStatus' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_DecoderStatus OptionaldecoderStatus
        {
            get { return optionaldecoderStatus; }
            internal set { optionaldecoderStatus = value; }
        }

        /// <summary>
        /// Optional Information Element: 'KPI_StartReport' of type 'IeTupProtocolReport_KPI_StartReport' with header 'KPI_StartReport' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_KPI_StartReport OptionalKPI_StartReport
        {
            get { return optionalKPI_StartReport; }
            internal set { optionalKPI_StartReport = value; }
        }

        /// <summary>
        /// Optional Information Element: 'KPI_EndReport' of type 'IeTupProtocolReport_KPI_EndReport' with header 'KPI_EndReport' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_KPI_EndReport OptionalKPI_EndReport
        {
            get { return optionalKPI_EndReport; }
            internal set { optionalKPI_EndReport = value; }
        }

        /// <summary>
        /// Optional Information Element: 'KPI_Report' of type 'IeTupProtocolReport_KPI_Report' with header 'KPI_Report' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_KPI_Report OptionalKPI_Report
        {
            get { return optionalKPI_Report; }
            internal set { optionalKPI_Report = value; }
        }

        /// <summary>
        /// Optional Information Element: 'hplmnInfo' of type 'IeTupProtocolReport_HPLMNInfo' with header 'HPLMNInfo' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_HPLMNInfo OptionalhplmnInfo
        {
            get { return optionalhplmnInfo; }
            internal set { optionalhplmnInfo = value; }
        }

        /// <summary>
        /// Optional Information Element: 'tvpUnitType' of type 'IeTvpUnitType' with header 'IeTvpUnitType' and maximum occur '1'.
        /// </summary>
        public IeTvpUnitType OptionaltvpUnitType
        {
            get { return optionaltvpUnitType; }
            internal set { optionaltvpUnitType = value; }
        }

        /// <summary>
        /// Optional Information Element: 'eventGeneratorsStatus' of type 'IeEventGeneratorsStatus' with header 'EventGeneratorsStatus' and maximum occur '1'.
        /// </summary>
        public IeEventGeneratorsStatus OptionaleventGeneratorsStatus
        {
            get { return optionaleventGeneratorsStatus; }
            internal set { optionaleventGeneratorsStatus = value; }
        }

        /// <summary>
        /// Optional Information Element: 'ForcedRat' of type 'IeTupProtocolReport_ForcedRat' with header 'ForcedRat' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_ForcedRat OptionalForcedRat
        {
            get { return optionalForcedRat; }
            internal set { optionalForcedRat = value; }
        }

        /// <summary>
        /// Optional Information Element: 'ForcedSector' of type 'IeTupProtocolReport_ForcedSector' with header 'ForcedSector' and maximum occur '1'.
        /// </summary>
        public IeTupProtocolReport_ForcedSector OptionalForcedSector
        {
            get { return optionalForcedSector; }
            internal set { optionalForcedSector = value; }
        }

        /// <summary>
        /// Optional Information Element: 'numberDialled' of type 'IeNumberDialled' with header 'NumberDialled' and maximum occur '1'.
        /// </summary>
        public IeNumberDialled OptionalnumberDialled
        {
            get { return optionalnumberDialled; }
            internal set { optionalnumberDialled = value; }
        }

        /// <summary>
        /// Optional Information Element: 'callHangup' of type 'IeCallHangup' with header 'CallHangup' and maximum occur '1'.
        /// </summary>
        public IeCallHangup OptionalcallHangup
        {
            get { return optionalcallHangup; }
            internal set { optionalcallHangup = value; }
        }

        /// <summary>
        /// Optional Information Element: 'nScanList' of type 'IeNeighborScanList' with header 'NLIST' and maximum occur '1'.
        /// </summary>
        public IeNeighborScanList OptionalnScanList
        {
            get { return optionalnScanList; }
            internal set { optionalnScanList = value; }
        }

        /// <summary>
        /// Optional Information Element: 'speechCodecCtrl' of type 'IeTvpSpeechCodecCtrl' with header 'IeTvpSpeechCodecCtrl' and maximum occur '1'.
        /// </summary>
        public IeTvpSpeechCodecCtrl OptionalspeechCodecCtrl
        {
            get { return optionalspeechCodecCtrl; }
            internal set { optionalspeechCodecCtrl = value; }
        }

        /// <summary>
        /// Optional Information Element: 'accessClassCtrl' of type 'IeTvpAccessClassCtrl' with header 'IeTvpAccessClassCtrl' and maximum occur '1'.
        /// </summary>
        public IeTvpAccessClassCtrl OptionalaccessClassCtrl
        {
            get { return optionalaccessClassCtrl; }
            internal set { optionalaccessClassCtrl = value; }
        }

        /// <summary>
        /// Optional Information Element: 'lockPlmnCtrl' of type 'IeTvpLockPlmnCtrl' with header 'IeTvpLockPlmnCtrl' and maximum occur '1'.
        /// </summary>
        public IeTvpLockPlmnCtrl OptionallockPlmnCtrl
        {
            get { return optionallockPlmnCtrl; }
            internal set { optionallockPlmnCtrl = value; }
        }

        /// <summary>
        /// Optional Information Element: 'preferredUmaMode' of type 'IePreferredUmaMode' with header 'PreferredUmaMode' and maximum occur '1'.
        /// </summary>
        public IePreferredUmaMode OptionalpreferredUmaMode
        {
            get { return optionalpreferredUmaMode; }
            internal set { optionalpreferredUmaMode = value; }
        }

        /// <summary>
        /// Optional Element: 'mtSetupTime' of basic type 'Int32' with header 'MtSetupTime' and maximum occur '1'.
        /// </summary>
        public Int32? OptionalmtSetupTime
        {
            get { return optionalmtSetupTime; }
            internal set { optionalmtSetupTime = value; }
        }

        /// <summary>
        /// Optional Information Element: 'Unsupported' of type 'IeDummyIE' with header 'Unsupported' and maximum occur '1'.
        /// </summary>
        public IeDummyIE OptionalUnsupported
        {
            get { return optionalUnsupported; }
            internal set { optionalUnsupported = value; }
        }

        #endregion // Public Properties (43 items)

        #region Public Methods

        /// <summary>
        /// Decodes the content of the Gsm protocol report.
        /// </summary>
        /// <param name="frame">The L3 frame.</param>
        /// <param name="cursor">The cursor, indicating the position and count of bits left to decode.</param>
        /// <param name="context">The current decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ReportType = (GsmReportType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            switch (ReportType)
            {
                case GsmReportType.Connect:
                    IeTupProtocolReport_Connect _Connect = new IeTupProtocolReport_Connect();
                    _Connect.Decode(frame, cursor, context);
                    OptionalConnect = _Connect;
                    break;
                case GsmReportType.Disconnect:
                    IeTupProtocolReport_Disconnect _Disconnect = new IeTupProtocolReport_Disconnect();
                    _Disconnect.Decode(frame, cursor, context);
                    OptionalDisconnect = _Disconnect;
                    break;
                case GsmReportType.EnableHandover:
                    IeTupProtocolReport_EnableHandover _EnableHandover = new IeTupProtocolReport_EnableHandover();
                    _EnableHandover.Decode(frame, cursor, context);
                    OptionalEnableHandover = _EnableHandover;
                    break;
                case GsmReportType.ForcedHandover:
                    IeTupProtocolReport_ForcedHandover _ForcedHandover = new IeTupProtocolReport_ForcedHandover();
                    _ForcedHandover.Decode(frame, cursor, context);
                    OptionalForcedHandover = _ForcedHandover;
                    break;
                case GsmReportType.LockArfcn:
                    IeTupProtocolReport_LockArfcn _LockArfcn = new IeTupProtocolReport_LockArfcn();
                    _LockArfcn.Decode(frame, cursor, context);
                    OptionalLockArfcn = _LockArfcn;
                    break;
                case GsmReportType.SetPowerClass:
                    IeTupProtocolReport_SetPowerClass _SetPowerClass = new IeTupProtocolReport_SetPowerClass();
                    _SetPowerClass.Decode(frame, cursor, context);
                    OptionalSetPowerClass = _SetPowerClass;
                    break;
                case GsmReportType.PreventCellList:
                    IeTupProtocolReport_PreventCellList _PreventCellList = new IeTupProtocolReport_PreventCellList();
                    _PreventCellList.Decode(frame, cursor, context);
                    OptionalPreventCellList = _PreventCellList;
                    break;
                case GsmReportType.CellBarred:
                    IeTupProtocolReport_CellBarred _CellBarred = new IeTupProtocolReport_CellBarred();
                    _CellBarred.Decode(frame, cursor, context);
                    OptionalCellBarred = _CellBarred;
                    break;
                case GsmReportType.ServingCellList:
                    IeTupProtocolReport_ServingCellList _ServingCellList = new IeTupProtocolReport_ServingCellList();
                    _ServingCellList.Decode(frame, cursor, context);
                    OptionalServingCellList = _ServingCellList;
                    break;
                case GsmReportType.SetCI:
                    IeTupProtocolReport_SetCI _SetCI = new IeTupProtocolReport_SetCI();
                    _SetCI.Decode(frame, cursor, context);
                    OptionalSetCI = _SetCI;
                    break;
                case GsmReportType.KpiEndReport:
                    IeTupProtocolReport_KPI_EndReport _KPI_EndReport = new IeTupProtocolReport_KPI_EndReport();
                    _KPI_EndReport.Decode(frame, cursor, context);
                    OptionalKPI_EndReport = _KPI_EndReport;
                    break;
                case GsmReportType.BandAndPowerClass:
                    IeTupProtocolReport_BandAndPowerClass _BandAndPowerClass = new IeTupProtocolReport_BandAndPowerClass();
                    _BandAndPowerClass.Decode(frame, cursor, context);
                    OptionalBandAndPowerClass = _BandAndPowerClass;
                    break;
                case GsmReportType.ForcedMultibandReporting:
                    IeTupProtocolReport_ForcedMultibandReporting _ForcedMultibandReporting = new IeTupProtocolReport_ForcedMultibandReporting();
                    _ForcedMultibandReporting.Decode(frame, cursor, context);
                    OptionalForcedMultibandReporting = _ForcedMultibandReporting;
                    break;
                case GsmReportType.SetIdleQuality:
                    IeTupProtocolReport_SetIdleQuality _SetIdleQuality = new IeTupProtocolReport_SetIdleQuality();
                    _SetIdleQuality.Decode(frame, cursor, context);
                    OptionalSetIdleQuality = _SetIdleQuality;
                    break;
                case GsmReportType.CallHangup:
                    IeCallHangup _CallHangup = new IeCallHangup();
                    _CallHangup.Decode(frame, cursor, context);
                    OptionalcallHangup = _CallHangup;
                    break;
                case GsmReportType.TooFast:
                    IeTupProtocolReport_TooFastWhenScanning _TooFast = new IeTupProtocolReport_TooFastWhenScanning();
                    _TooFast.Decode(frame, cursor, context);
                    OptionalTooFast = _TooFast;
                    break;
                case GsmReportType.BaScan:
                    IeTupProtocolReport_BaScan _BaScan = new IeTupProtocolReport_BaScan();
                    _BaScan.Decode(frame, cursor, context);
                    OptionalBaScan = _BaScan;
                    break;
                case GsmReportType.UnitType:
                    IeTupProtocolReport_AcuUnitType _UnitType = new IeTupProtocolReport_AcuUnitType();
                    _UnitType.Decode(frame, cursor, context);
                    OptionalunitType = _UnitType;
                    break;
                case GsmReportType.GprsModified:
                    IeTupProtocolReport_GprsBehaviorModified _GprsModified = new IeTupProtocolReport_GprsBehaviorModified();
                    _GprsModified.Decode(frame, cursor, context);
                    OptionalGprsModified = _GprsModified;
                    break;
                case GsmReportType.TupInfo:
                    IeTupProtocolReport_TupInfo _TupInfo = new IeTupProtocolReport_TupInfo();
                    _TupInfo.Decode(frame, cursor, context);
                    OptionalTupInfo = _TupInfo;
                    break;
                case GsmReportType.BandAndPowerClassType2:
                    IeTupProtocolReport_BandAndPowerClassType2 _BandAndPowerClassType2 = new IeTupProtocolReport_BandAndPowerClassType2();
                    _BandAndPowerClassType2.Decode(frame, cursor, context);
                    OptionalBandAndPowerClassType2 = _BandAndPowerClassType2;
                    break;
                case GsmReportType.LogBank:
                    IeTupProtocolReport_LogBank _LogBank = new IeTupProtocolReport_LogBank();
                    _LogBank.Decode(frame, cursor, context);
                    OptionallogBank = _LogBank;
                    break;
                case GsmReportType.EquipmentInfo:
                    IeInternalEquipmentInfo _EquipmentInfo = new IeInternalEquipmentInfo();
                    _EquipmentInfo.Decode(frame, cursor, context);
                    OptionalequipmentInfo = _EquipmentInfo;
                    break;
                case GsmReportType.NScanList:
                    IeNeighborScanList _NScanList = new IeNeighborScanList();
                    _NScanList.Decode(frame, cursor, context);
                    OptionalnScanList = _NScanList;
                    break;
                case GsmReportType.NokiaLogmask:
                    IeTupProtocolReport_NokiaLogmask _NokiaLogmask = new IeTupProtocolReport_NokiaLogmask();
                    _NokiaLogmask.Decode(frame, cursor, context);
                    OptionalnokiaLogmask = _NokiaLogmask;
                    break;
                case GsmReportType.DecoderStatus:
                    IeTupProtocolReport_DecoderStatus _DecoderStatus = new IeTupProtocolReport_DecoderStatus();
                    _DecoderStatus.Decode(frame, cursor, context);
                    OptionaldecoderStatus = _DecoderStatus;
                    break;
                case GsmReportType.KpiStartReport:
                    IeTupProtocolReport_KPI_StartReport _KpiStartReport = new IeTupProtocolReport_KPI_StartReport();
                    _KpiStartReport.Decode(frame, cursor, context);
                    OptionalKPI_StartReport = _KpiStartReport;
                    break;
                case GsmReportType.KpiReport:
                    IeTupProtocolReport_KPI_Report _KpiReport = new IeTupProtocolReport_KPI_Report();
                    _KpiReport.Decode(frame, cursor, context);
                    OptionalKPI_Report = _KpiReport;
                    break;
                case GsmReportType.HomePlmnInfo:
                    IeTupProtocolReport_HPLMNInfo _HomePlmnInfo = new IeTupProtocolReport_HPLMNInfo();
                    _HomePlmnInfo.Decode(frame, cursor, context);
                    OptionalhplmnInfo = _HomePlmnInfo;
                    break;
                case GsmReportType.SetPowerClassType2:
                    IeTupProtocolReport_SetPowerClassType2 _SetPowerClassType2 = new IeTupProtocolReport_SetPowerClassType2();
                    _SetPowerClassType2.Decode(frame, cursor, context);
                    OptionalSetPowerClassType2 = _SetPowerClassType2;
                    break;
                case GsmReportType.ForcedBand:
                    IeTupProtocolReport_ForcedBand _ForcedBand = new IeTupProtocolReport_ForcedBand();
                    _ForcedBand.Decode(frame, cursor, context);
                    OptionalForcedBand = _ForcedBand;
                    break;
                case GsmReportType.TvpUnitType:
                    IeTvpUnitType _TvpUnitType = new IeTvpUnitType();
                    _TvpUnitType.Decode(frame, cursor, context);
                    OptionaltvpUnitType = _TvpUnitType;
                    break;
                case GsmReportType.EventGeneratorStatus:
                    IeEventGeneratorsStatus _EventGeneratorStatus = new IeEventGeneratorsStatus();
                    _EventGeneratorStatus.Decode(frame, cursor, context);
                    OptionaleventGeneratorsStatus = _EventGeneratorStatus;
                    break;
                case GsmReportType.ForcedRat:
                    IeTupProtocolReport_ForcedRat _ForcedRat = new IeTupProtocolReport_ForcedRat();
                    _ForcedRat.Decode(frame, cursor, context);
                    OptionalForcedRat = _ForcedRat;
                    break;
                case GsmReportType.ForcedSector:
                    IeTupProtocolReport_ForcedSector _ForcedSector = new IeTupProtocolReport_ForcedSector();
                    _ForcedSector.Decode(frame, cursor, context);
                    OptionalForcedSector = _ForcedSector;
                    break;
                case GsmReportType.ScannedChannels:
                    IeTupProtocolReport_ScannedChannels _ScannedChannels = new IeTupProtocolReport_ScannedChannels();
                    _ScannedChannels.Decode(frame, cursor, context);
                    OptionalScannedChannels = _ScannedChannels;
                    break;
                case GsmReportType.NumberDialled:
                    IeNumberDialled _NumberDialled = new IeNumberDialled();
                    _NumberDialled.Decode(frame, cursor, context);
                    OptionalnumberDialled = _NumberDialled;
                    break;
                case GsmReportType.SpeechCodecCtrl:
                    IeTvpSpeechCodecCtrl _SpeechCodecCtrl = new IeTvpSpeechCodecCtrl();
                    _SpeechCodecCtrl.Decode(frame, cursor, context);
                    OptionalspeechCodecCtrl = _SpeechCodecCtrl;
                    break;
                case GsmReportType.AccessClassCtrl:
                    IeTvpAccessClassCtrl _AccessClassCtrl = new IeTvpAccessClassCtrl();
                    _AccessClassCtrl.Decode(frame, cursor, context);
                    OptionalaccessClassCtrl = _AccessClassCtrl;
                    break;
                case GsmReportType.LockPlmnCtrl:
                    IeTvpLockPlmnCtrl _LockPlmnCtrl = new IeTvpLockPlmnCtrl();
                    _LockPlmnCtrl.Decode(frame, cursor, context);
                    OptionallockPlmnCtrl = _LockPlmnCtrl;
                    break;
                case GsmReportType.PreferredUmaMode:
                    IePreferredUmaMode _PreferredUmaMode = new IePreferredUmaMode();
                    _PreferredUmaMode.Decode(frame, cursor, context);
                    OptionalpreferredUmaMode = _PreferredUmaMode;
                    break;
                case GsmReportType.MtSetupTime:
                    OptionalmtSetupTime = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                    break;
                default:
                    IeDummyIE _Unsupported = new IeDummyIE();
                    _Unsupported.Decode(frame, cursor, context);
                    OptionalUnsupported = _Unsupported;
                    break;
            }
        }

        #endregion // Public Methods

        #region Constructors (1 item)

        /// <summary>
        /// Constructor of the <u>IeGsmProtocolReport_Contents</u> class.
        /// </summary>
        public IeGsmProtocolReport_Contents()
        {
        }

        #endregion // Constructors (1 item)

        #endregion // Internal Methods

        #region Local Variables (44 items)

        private GsmReportType reportType;
        private IeTupProtocolReport_Connect optionalConnect;
        private IeTupProtocolReport_Disconnect optionalDisconnect;
        private IeTupProtocolReport_EnableHandover optionalEnableHandover;
        private IeTupProtocolReport_ForcedHandover optionalForcedHandover;
        private IeTupProtocolReport_LockArfcn optionalLockArfcn;
        private IeTupProtocolReport_SetPowerClass optionalSetPowerClass;
        private IeTupProtocolReport_CellBarred optionalCellBarred;
        private IeTupProtocolReport_ServingCellList optionalServingCellList;
        private IeTupProtocolReport_PreventCellList optionalPreventCellList;
        private IeTupProtocolReport_SetIdleQuality optionalSetIdleQuality;
        private IeTupProtocolReport_ForcedBand optionalForcedBand;
        private IeTupProtocolReport_BaScan optionalBaScan;
        private IeTupProtocolReport_BandAndPowerClass optionalBandAndPowerClass;
        private IeTupProtocolReport_ForcedMultibandReporting optionalForcedMultibandReporting;
        private IeTupProtocolReport_ScannedChannels optionalScannedChannels;
        private IeTupProtocolReport_TupInfo optionalTupInfo;
        private IeTupProtocolReport_TooFastWhenScanning optionalTooFast;
        private IeTupProtocolReport_SetCI optionalSetCI;
        private IeTupProtocolReport_SetPowerClassType2 optionalSetPowerClassType2;
        private IeTupProtocolReport_BandAndPowerClassType2 optionalBandAndPowerClassType2;
        private IeTupProtocolReport_AcuUnitType optionalunitType;
        private IeTupProtocolReport_GprsBehaviorModified optionalGprsModified;
        private IeTupProtocolReport_LogBank optionallogBank;
        private IeInternalEquipmentInfo optionalequipmentInfo;
        private IeTupProtocolReport_NokiaLogmask optionalnokiaLogmask;
        private IeTupProtocolReport_DecoderStatus optionaldecoderStatus;
        private IeTupProtocolReport_KPI_StartReport optionalKPI_StartReport;
        private IeTupProtocolReport_KPI_EndReport optionalKPI_EndReport;
        private IeTupProtocolReport_KPI_Report optionalKPI_Report;
        private IeTupProtocolReport_HPLMNInfo optionalhplmnInfo;
        private IeTvpUnitType optionaltvpUnitType;
        private IeEventGeneratorsStatus optionaleventGeneratorsStatus;
        private IeTupProtocolReport_ForcedRat optionalForcedRat;
        private IeTupProtocolReport_ForcedSector optionalForcedSector;
        private IeNumberDialled optionalnumberDialled;
        private IeCallHangup optionalcallHangup;
        private IeNeighborScanList optionalnScanList;
        private IeTvpSpeechCodecCtrl optionalspeechCodecCtrl;
        private IeTvpAccessClassCtrl optionalaccessClassCtrl;
        private IeTvpLockPlmnCtrl optionallockPlmnCtrl;
        private IePreferredUmaMode optionalpreferredUmaMode;
        private Int32? optionalmtSetupTime;
        private IeDummyIE optionalUnsupported;

        #endregion // Local Variables (44 items)
    }
}
