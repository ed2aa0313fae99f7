using System;

namespace NORRIRAEquipmentMelvovoApiWrapper
{
    /// <summary>
    /// Holds only the enum definitions. Dispose releases nothing, so skipping disposal loses no
    /// resources.
    /// </summary>
    public class ApiEnums:IDisposable
    {
        /// <summary>
        /// Each command is a distinct single bit, but ExecuteCommand takes one command per call. A
        /// combined value such as CampCellInfo | CqiConfig = 0x08 | 0x20 = 0x28 matches no case,
        /// and its callback receives null.
        /// </summary>
        public enum Commands : long
        {
            /// <summary>
            /// None matches no case in ExecuteCommand, so its callback is called with null at once.
            /// </summary>
            None = 0x00,
            /// <summary>
            /// Values skip some bits, so a command cannot be derived from its bit position. Each
            /// value must stay unique because ExecuteCommand switches on it.
            /// </summary>
            AttachReqEpsBearerInfo = 0x01,
            ///Provides the MAC layer BLER (Block Error Rate) for the MCS index per serving cell. 
            BlockErrorRateStats = 0x02,
            ///Provides latest buffer status report information reported 
            BufferStatusReport = 0x04,
            ///Provides latest cell info of camped cell. 
            CampCellInfo = 0x08 ,
            ///Provides cell reselection information. When a command is sent, SP immediately triggers camped cell reselection. 
            CellReselectionInfo = 0x10,
            ///Provides channel quality indicator (CQI) information 
            CqiConfig = 0x20 ,
            ///Provides EMM state information 
            EmmStateInfo = 0x100,
            ///Provides PDCP entity parameters per EPS bearer ID 1-11 
            EntityPdcpParams = 0x200,
            ///Provides PDCP throughput per EPS bearer 1-11. 
            EntityThroughput = 0x400,
            ///Provides latest list of EPS bearer IDs 
            EpsBearerIdList = 0x800,
            ///Provides latest EPS bearer information. When a command is sent the latest list of EPS bearer information is retrieved. 
            EpsBearerInfo = 0x1000,
            ///Provides HARQ statistics per serving cell 
            HarqStats = 0x2000 ,
            ///Provides information about initial cell selection configuration. This includes RAT EARFCN value and Allowed Bands. 
            InitialCellSelectionConfig = 0x4000,
            ///Provides LCH (Logical Channel) entity parameters. 
            LchEntityParams = 0x8000,
            ///Provides MAC control element (MAC-CE) statistics. 
            MacStats = 0x10000,
            ///Provides latest information about NAS protocol. 
            NasInfo = 0x40000,
            ///Provides UE network status. This includes PLMN, signal strength and the roaming network status (roaming allowed, temporarily not allowed, permanently not allowed. 
            NetworkStatus = 0x80000,
            ///Provides latest list of available PDNs. 
            PdnList = 0x100000,
            ///Provides list of available PLMNs. 
            PlmnList = 0x400000,
            ///Provides PLMN selection mode used lately during network selection. RPC context immediately retruns with possible options, auto(0) and manual(1). 
            PlmnSelectionMode = 0x800000,
            ///Provides Phy downlink statistics information 
            PhyRxStats = 0x1000000,
            ///Provides latest Radio Resource Control protocol status info. 
            RadioResourceControlInfo = 0x2000000,
            ///Provides radio bearer parameters per EPS radio bearer IDs 3-10. 
            RbParams = 0x4000000,
            ///Provides latest tracking area codes (TAC) for the tracking area IDs (TAIs). 
            TrackingAreaIdList = 0x8000000,
            ///Provides last known uplink modulation coding scheme configuration set by network. 
            UplinkMcsConfig = 0x10000000,
            DownlinkMcsConfig = 0x20000000,
            ///Provides Phy uplink statistics 
            PhyTxStats = 0x40000000,

            // The enquiries of another version of this API that the Melvovo driver's CommandIterator (178) groups and
            // that this version has under no other name; written from that caller (they stood nowhere), each on a bit
            // above the 32 this version uses (hence the long underlying type). This version's device has no function
            // for them: ExecuteCommand answers them with null, and no command setting enables them.
            GetCurrentBand = 0x100000000,
            GetCurrentOperationMode = 0x200000000,
            GetCurrentRATInfo = 0x400000000,
            GetCurrentIdentityInformation = 0x800000000,
            GetCurrentRegionBoundState = 0x1000000000,
            GetCurrentCELLCAP = 0x2000000000,
            GetCurrentModemTemperature = 0x4000000000,
            GetCurrentDuplexMode = 0x8000000000,
            GetCurrentNetworkMode = 0x10000000000,
            GetCurrentSigningInformation = 0x20000000000,
            GetCurrentFrequencyBand = 0x40000000000,
            GetCurrentLicenseDetail = 0x80000000000,
            GetCurrentModemSimState = 0x100000000000,
            GetCurrentECCFreeCallSetting = 0x200000000000,
            GetCurrentUEServiceSettingList = 0x400000000000,
            GetCurrentEPSQoS = 0x800000000000,
            GetCurrentAPNConfiguration = 0x1000000000000
        };

        /// <summary>
        /// Each value is a single bit, so a set of notifications can be written as a bitwise OR.
        /// For example, EpsBearerEstablished | EpsBearerReleased = 0x10 | 0x40 = 0x50.
        /// </summary>
        public enum Notifications
        {
            /// <summary>
            /// None is zero, so OR-ing it into a set changes nothing.
            /// </summary>
            None = 0x00,
            ///Indicates change in the available PLMN list. 
            AvailablePlmnList = 0x01,
            CellMeasReport = 0x02,
            ///Indicates that a requested file binary data is ready. 
            EfBinaryRsp = 0x04,
            ///Indicates that a requested file record data is ready. 
            EfRecordRsp = 0x08,
            ///Indicates an EPS bearer establishment. 
            EpsBearerEstablished = 0x10,
            ///Indicates an EPS bearer modification. 
            EpsBearerModified = 0x20,
            ///Indicates an EPS bearer release. 
            EpsBearerReleased = 0x40,
            ///Indicates that LCH entity parameters have changed. 
            LchEntityParamsChanged = 0x80 ,
            ///Indicates that PDCP entity parameters have changed. 
            PdcpEntityParamsChanged = 0x100 ,
            ///Indicates that a PDN has been established. 
            PdnEstablished = 0x200,
            ///Indicates that a PDN has been released.
            PdnReleased = 0x400,
            ///Indicates change in the update PLMN list. 
            PlmnListUpdated = 0x800,
            ///Indicates that RB parameters have changed. 
            RbParamsChanged = 0x1000,
            ///Indicates change in the established tracking area IDs. 
            TrackingAreaIdListChanged = 0x2000,
            ///Indicates a signal in available PLMN. 
            AvailablePlmn = 0x4000
        };

        /// <summary>
        /// Values are written partly in hex and partly in decimal, but each is still one bit:
        /// PhyCqiReport = 32 = 0x20 and PhyCqiAperiodicCW1 = 32768 = 0x8000. New values need an
        /// unused bit to keep OR-ed sets unambiguous.
        /// </summary>
        public enum Events
        {
            None = 0x00,
            ///MAC Random Access procedure indications. 

            MacRaProc = 0x01,
            ///Pass through of NAS EPS messages. 
            NasEpsMsg = 0x02, 
            ///Aperiodic Channel Quality Information report per codeword layer 0 (CW0).
             PhyCqiAperiodic = 0x04,
            ///Periodic channel quality indicator (CQI) report type 3. No more supported please use PHY_CQI_APERIODIC_CW1 instead
            PhyCqiPeriodicType3 = 0x08,
            ///Periodic channel quality indicator (CQI) report type 4. 
            PhyCqiPeriodicType4 = 0x10,
            ///Channel quality indicator (CQI) report.
            PhyCqiReport = 32,
            ///PHY frequency hopping configuration. 
            PhyHopCfg = 64,
            ///PUCCH control information. 
            PhyPucchCtrl = 128,
            ///PUCCH power control action event. 
            PhyPucchPwrEvt = 256 ,
            ///PUSCH Control information (sent when new parameters are provided for PUSCH). 
            PhyPuschCtrl = 512,
            ///PUSCH power control action event. 
            PhyPuschPwrCtrl = 1024 ,
            ///PHY Sounding Reference Signal (SRS) configuration. 
            PhySrs = 2048 ,
            ///Pass through of packed RRC messages. 
            RrcAsnMsg = 4096,
            ///RRC Neighbor Cell Measurement configuration. 
            RrcNeighCellMeasResult = 8192,
            ///RRC Serving cell measurement result.
            RrcServingCellMeasResult = 16384,
            ///Aperiodic Channel Quality Information report per codeword layer 1 (CW1).
            PhyCqiAperiodicCW1 = 32768
        };
            

        public ApiEnums()
        {
        }

        /// <summary>
        /// Nothing to release here; derived classes put their cleanup in this method.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            // No finalizer is declared on this class, so this call only matters for derived types
            // that add one.
            GC.SuppressFinalize(this);
        }
    }
}
