using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using DataModelChannel = NORRIRA.DataModel.Channel;
using System.Collections.ObjectModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Equipment.EMP.TVP.Services;
using NORRIRA.Core.Trace;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Business;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Equipment.EMP.TVP.Additions
{
    /// <summary>
    /// WcdmaScanningAddition.
    /// </summary>
    [Serializable, CategoryGridCategory("WcdmaScanningAdditionName", typeof(NORRIRA.Equipment.EMP.Properties.Resources)), CLSCompliant(false)]
    public class WcdmaScanningAddition : TvpAdditionBase, IUserControlAddition
    {
        private const string ControlAssembly = "NORRIRA.Windows.Presentation.EMP";
        private const string ControlTypeName = "NORRIRA.Windows.Presentation.EMP.WcdmaScanningControl";
        [NonSerialized]
        private NetworkScanExecuter m_networkScanExecuter;

        [NonSerialized]
        private PilotScanExecuter m_pilotScanExecuter;

        /// <summary>
        /// Gets the assembly name where the user control lives.
        /// </summary>
        /// <value>The user control assembly name.</value>
        public string UserControlAssemblyName
        {
            get
            {
                return ControlAssembly;
            }
        }

        /// <summary>
        /// Gets the full type name of the user control.
        /// </summary>
        /// <value>The user control full type name (including namespaces) of the user control type.</value>
        public string UserControlTypeName
        {
            get
            {
                return ControlTypeName;
            }
        }

        /// <summary>
        /// Start CPICH scanning on the mobile.
        /// </summary>
        /// <param name="cpichMode">Sets mode (List, Snapshot, TopN).</param>
        /// <param name="uarfcnTargets">Target UARFCN:s.</param>
        /// <param name="scramblingCodeList">Target SC:s.</param>
        /// <param name="topNCount">Number of cells to measure (0-255)</param>
        /// <param name="cellNoiseFloor">Minimum CPICH RSCP noise floor to cell acceptance (-200 - -20 dBm) (Not used on UE)</param>
        /// <param name="pathNoiseFloor">Minimum EcNo noise floor to multipath acceptance (-300 - 0 dB) (Not used on UE)</param>
        /// <returns>True if successful</returns>
        public bool StartCpichScanning(WcdmaScanCpichParameter cpichMode, BandChannelCollection uarfcnTargets, Collection<ushort> scramblingCodeList, ushort topNCount, short cellNoiseFloor, short pathNoiseFloor)
        {
            if (cpichMode == WcdmaScanCpichParameter.List)
            {
                return m_pilotScanExecuter.StartTpvScan(uarfcnTargets, scramblingCodeList, topNCount, cellNoiseFloor, pathNoiseFloor, NORRIRA.Services.Scan.Enums.PilotScanType.List);
            }
            else if (cpichMode == WcdmaScanCpichParameter.TopN)
            {
                return m_pilotScanExecuter.StartTpvScan(uarfcnTargets, scramblingCodeList, topNCount, cellNoiseFloor, pathNoiseFloor, NORRIRA.Services.Scan.Enums.PilotScanType.TopN);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Start BCH scanning on the mobile.
        /// </summary>
        /// <param name="uarfcnTargets">Target UARFCN:s.</param>
        /// <param name="scramblingCodeList">Target SC:s.</param>
        /// <param name="timeout">BCH scanning timeout</param>
        /// <param name="bchMask">Mask indicating which tables should be sent on air (not used for anything in NORRIRA Investigation)</param>
        /// <param name="snapshot">if set to <c>true</c> then scan is done in snapshot mode.</param>
        /// <returns>True if successful</returns>
        public bool StartBchScanning(BandChannelCollection uarfcnTargets, Collection<ushort> scramblingCodeList, ushort timeout, uint bchMask, bool snapshot)
        {
            return m_pilotScanExecuter.StartTpvScan(uarfcnTargets, scramblingCodeList, timeout, bchMask, snapshot);
        }

        /// <summary>
        /// Start scanning on the mobile.
        /// </summary>
        /// <param name="intervals">The UARFCN.</param>
        /// <param name="rssiLimit">WCDMA RSSI limit in 0.1dBm (signed).</param>
        /// <param name="cellThreshold">Unknown.</param>
        /// <param name="includeAdditionalChannels">Unknown.</param>
        /// <returns>True if successful</returns>
        public bool StartNetworkScanning(Collection<UarfcnInterval> intervals, short rssiLimit, short cellThreshold, bool includeAdditionalChannels)
        {
            return m_networkScanExecuter.StartTpvScan(intervals, rssiLimit, cellThreshold, includeAdditionalChannels);
        }


        /// <summary>
        /// Stops the running scans.
        /// </summary>
        /// <returns>True if a scan was stopped</returns>
        public bool StopScanning()
        {
            
            bool pilotScanExecuter = false;
            bool networkScanExecuter = false;

            if (m_pilotScanExecuter.TpvScanStarted)
            {
                pilotScanExecuter = m_pilotScanExecuter.StopTpvScan();
            }

            if (m_networkScanExecuter.TpvScanStarted)
            {
                networkScanExecuter = m_networkScanExecuter.StopTpvScan();
            }

            if (pilotScanExecuter || networkScanExecuter)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the WAS settings from mobile.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns>
        /// <c>true</c> if the read was issued successfully; otherwise <c>false</c>.
        /// </returns>
        public bool ReadSettingsFromMobile(out NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl response)
        {
            response = null;

            if (TvpChannel.IsOkToSendData == true)
            {
                NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl commonControl = new NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl(CallbackId.CancelRemoved, WASFunctionId.NetworkScanMode);
                return this.SendCommonControlToUe(commonControl, out response);
            }

            return false;
        }

        /// <summary>
        /// Get the products Uarfcn bands.
        /// </summary>
        /// <value>The bands the wcdma product supports.</value>
        public BandCollection Uarfcn
        {
            get
            {
                return TvpChannel.AttachedProduct.Wcdma.Bands;
            }
        }

        /// <summary>
        /// Called when the addition is disposed; it owns nothing to release.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {

        }

        internal WcdmaScanningAddition(TVPChannel channel, Synchronizer synchronizer)
            : base(channel, synchronizer)
        {
            TechnologyCollection technologies = new TechnologyCollection();
            technologies.Add(channel.AttachedProduct.Wcdma);

            m_networkScanExecuter = new NetworkScanExecuter(((DataModelChannel)channel).Identity, channel, synchronizer, technologies);
            m_pilotScanExecuter = new PilotScanExecuter(((DataModelChannel)channel).Identity, channel, synchronizer, technologies, channel.Broker);
        }
    }
}
