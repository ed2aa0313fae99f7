using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Melvovo;
using NORRIRA.Equipment.Frames.Melvovo.Enums;


namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
	/// <summary>Represents an LTE serving cell state.</summary>
	[CLSCompliant(false)]
	[DisplayName("Camped Cell Information")]
	[Serializable]
	public class CampedCellInfo : SerializableItem
	{
		/// <summary>The version of the item.</summary>
		private Version currentVersion = SerializeVersion.Version_1_1;

		#region Fields

        /// <summary>Value that indicates the commanded state of a valid Cell State.</summary>
		private bool valid;
		/// <summary>The Radio Access Type the UE was in. See LTE 24.008 10.5.5.15 for valid ranges.</summary>
		private EpsRat rat;
		/// <summary>Uplink Extended Cyclic Prefix</summary>
		private bool ulExtCyclicPrefix;
        /// <summary>Cell Radio Network Temporary Identifier</summary>
		private bool crntiValid;
        /// <summary>cRnti contains the C-RNTI value. The C-RNTI is the temporary Cell Radio Network Temporary Identifier</summary>
		private UInt16? optionalCrnti;
        /// <summary>Downlink Bandwidth</summary>
		private DownlinkBandwidthType dlBw;
        /// <summary>Special Subframe Configuration</summary>
		private byte specialSubframeConfig;
        /// <summary>Downlink Subframe Assignment</summary>
		private byte subframeAssignment;
        /// <summary>DL Ferquency</summary>
		private UInt32 dlFrequency;
        /// <summary>EARFCN</summary>
		private UInt16 dlEarfcn;
        /// <summary>eNodeB Transmit antenna number</summary>
		private byte eNbTxAntNumber;
        /// <summary>Neighbour antenna number</summary>
		private byte neighbourAntNumber;
        /// <summary>Physical-layer cell identity</summary>
		private UInt16 pci;
        /// <summary>prnti contains the P-RNTI value. The P-RNTI is the Paging Radio Network Temporary Identifier.</summary>
		private UInt16 prnti;
        /// <summary>Random Access Radio Network Temporary Identifier</summary>
		private bool rarntiValid;
        /// <summary>rarnti contains the RA-RNTI value. The RA-RNTI is the Random Access Radio Network Temporary Identifier.</summary>
		private UInt16? optionalRarnti = null;
        /// <summary>sirnti contains the SI-RNTI value. The SI-RNTI is the System Information Radio Network Temporary Identifier.</summary>
		private UInt16 sirnti;
        /// <summary>Semi-persistent scheduling RNTI</summary>
		private bool spsCrntiValid;
        /// <summary>spsCrnti contains the SPS-RNTI value. The SPS-RNTI is the Semi-Persistent Scheduling Radio Network Temporary Identifier.</summary>
		private UInt16? optionalSpsCrnti = null;
        /// <summary>The Synchronization Flag signals a Synchronized State</summary>
		private bool syncFlag;
        /// <summary>pribenia contains the PRIBENIA received on BROADCAST CHANNEL.</summary>
		private PribeniaInfo pribenia;
        /// <summary>tac contains the Tracking Area Code.</summary>
		private UInt16 tac;
        /// <summary>Temporary C-RNTI (PDCCH in RA process)</summary>
		private bool tmpCrntiValid;
        /// <summary>tmpCrnti contains the C-RNTI value (if Signaled). Is additional information that may be present in the RAR PDU.</summary>
		private UInt16? optionalTmpCrnti = null;
        /// <summary>TPC-PUCCH RNTI</summary>
		private bool tpcPucchRntiValid;
        /// <summary>tpcPucchRnti contains the Tpc-Pucch RNTI value.</summary>
		private UInt16? optionalTpcPucchRnti = null;
        /// <summary>TPC-PUSCH RNTI</summary>
		private bool tpcPuschRntiValid;
        /// <summary>tpcPuschRnti contains the Tpc-Pusch RNTI value.</summary>
		private UInt16? optionalTpcPuschRnti = null;
        /// <summary>DL Tx mode</summary>
		private byte dlTxMode;
        /// <summary>UE received antennas</summary>
		private byte ueRxAntNumber;
        /// <summary>UE transmit antennas</summary>
		private byte ueTxAntNumber;
        /// <summary>UL Frequency</summary>
		private UInt32 ulFrequency;
        /// <summary>UL EARFCN</summary>
		private UInt16 ulEarfcn;
        /// <summary>ancTdd contains the access network type. True For TDD Cell.</summary>
		private bool workModeTdd;
        /// <summary>cellAllowedAccess Information if the cell is allowed for access.</summary>
		private bool cellAllowedAccess;
        /// <summary>cellBarred indicates that the Cell is barred for access.</summary>
		private bool cellBarred;
        /// <summary>cellReserved indicates that the Cell is reserved for operator use.</summary>
		private bool cellReserved;
        /// <summary>rrcRrcState contains information on whether UE is in IDLE or CONNECTED state.</summary>
		private bool rrcState;
        /// <summary>Category of the UE</summary>
		private byte ueCategory;
        /// <summary>featureGroupIndicators contains the supported features by the UE. The content of this IE is the same as the content of the UE-EUTRA-Capability-v920-IEs "featureGroupIndicators"</summary>
		private ReadOnlyCollection<byte> featureGroupIndicators;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CampedCellInfo" /> class.
		/// </summary>
        /// <param name="valid">Value that indicates the commanded state of a valid Cell State.</param>
        /// <param name="rat">The Radio Access Type the UE was in. See LTE 24.008 10.5.5.15 for valid ranges.</param>
        /// <param name="ulExtCyclicPrefix">Uplink Extended Cyclic Prefix</param>
        /// <param name="crntiValid">Cell Radio Network Temporary Identifier</param>
        /// <param name="optionalCrnti">cRnti contains the C-RNTI value. The C-RNTI is the temporary Cell Radio Network Temporary Identifier</param>
        /// <param name="dlBw">Downlink Bandwidth</param>
        /// <param name="specialSubframeConfig">Special Subframe Configuration</param>
        /// <param name="subframeAssignment">Downlink Subframe Assignment</param>
        /// <param name="dlFrequency">DL Ferquency</param>
        /// <param name="dlEarfcn">EARFCN</param>
        /// <param name="eNbTxAntNumber">eNodeB Transmit antenna number</param>
        /// <param name="neighbourAntNumber">Neighbour antenna number</param>
        /// <param name="pci">Physical-layer cell identity</param>
        /// <param name="prnti">prnti contains the P-RNTI value. The P-RNTI is the Paging Radio Network Temporary Identifier.</param>
        /// <param name="rarntiValid">Random Access Radio Network Temporary Identifier</param>
        /// <param name="optionalRarnti">rarnti contains the RA-RNTI value. The RA-RNTI is the Random Access Radio Network Temporary Identifier.</param>
        /// <param name="sirnti">sirnti contains the SI-RNTI value. The SI-RNTI is the System Information Radio Network Temporary Identifier.</param>
        /// <param name="spsCrntiValid">Semi-persistent scheduling RNTI</param>
        /// <param name="optionalSpsCrnti">spsCrnti contains the SPS-RNTI value. The SPS-RNTI is the Semi-Persistent Scheduling Radio Network Temporary Identifier.</param>
        /// <param name="syncFlag">The Synchronization Flag signals a Synchronized State</param>
        /// <param name="pribenia">pribenia contains the PRIBENIA received on BROADCAST CHANNEL.</param>
        /// <param name="tac">tac contains the Tracking Area Code.</param>
        /// <param name="tmpCrntiValid">Temporary C-RNTI (PDCCH in RA process)</param>
        /// <param name="optionalTmpCrnti">tmpCrnti contains the C-RNTI value (if Signaled). Is additional information that may be present in the RAR PDU.</param>
        /// <param name="tpcPucchRntiValid">TPC-PUCCH RNTI</param>
        /// <param name="optionalTpcPucchRnti">tpcPucchRnti contains the Tpc-Pucch RNTI value.</param>
        /// <param name="tpcPuschRntiValid">TPC-PUSCH RNTI</param>
        /// <param name="optionalTpcPuschRnti">tpcPuschRnti contains the Tpc-Pusch RNTI value.</param>
        /// <param name="dlTxMode">DL Tx mode</param>
        /// <param name="ueRxAntNumber">UE received antennas</param>
        /// <param name="ueTxAntNumber">UE transmit antennas</param>
        /// <param name="ulFrequency">UL Frequency</param>
        /// <param name="ulEarfcn">UL EARFCN</param>
        /// <param name="workModeTdd">ancTdd contains the access network type. True For TDD Cell.</param>
        /// <param name="cellAllowedAccess">cellAllowedAccess Information if the cell is allowed for access.</param>
        /// <param name="cellBarred">cellBarred indicates that the Cell is barred for access.</param>
        /// <param name="cellReserved">cellReserved indicates that the Cell is reserved for operator use.</param>
        /// <param name="rrcState">rrcRrcState contains information on whether UE is in IDLE or CONNECTED state.</param>
        /// <param name="ueCategory">Category of the UE</param>
        /// <param name="featureGroupIndicators">featureGroupIndicators contains the supported features by the UE. The content of this IE is the same as the content of the UE-EUTRA-Capability-v920-IEs "featureGroupIndicators"</param> 
		public CampedCellInfo(bool valid, EpsRat rat, bool ulExtCyclicPrefix, bool crntiValid, UInt16? optionalCrnti, DownlinkBandwidthType dlBw, byte specialSubframeConfig, byte subframeAssignment, UInt32 dlFrequency, UInt16 dlEarfcn, byte eNbTxAntNumber, byte neighbourAntNumber, UInt16 pci, UInt16 prnti, bool rarntiValid, UInt16? optionalRarnti, UInt16 sirnti, bool spsCrntiValid, UInt16? optionalSpsCrnti, bool syncFlag, PribeniaInfo pribenia, UInt16 tac, bool tmpCrntiValid, UInt16? optionalTmpCrnti, bool tpcPucchRntiValid, UInt16? optionalTpcPucchRnti, bool tpcPuschRntiValid, UInt16? optionalTpcPuschRnti, byte dlTxMode, byte ueRxAntNumber, byte ueTxAntNumber, UInt32 ulFrequency, UInt16 ulEarfcn, bool workModeTdd, bool cellAllowedAccess, bool cellBarred, bool cellReserved, bool rrcState, byte ueCategory, ReadOnlyCollection<byte> featureGroupIndicators)
		{

            // The constructor stores each flag and its optional value exactly as given and never
            // checks that they agree. A true flag with a null value makes Serialize throw. A false
            // flag with a value loses the value after one write and read.
            this.Valid = valid;
            this.Rat = rat;
            this.UlExtCyclicPrefix = ulExtCyclicPrefix;
            this.CrntiValid = crntiValid;
            this.OptionalCrnti = optionalCrnti;
            this.DlBw = dlBw;
            this.SpecialSubframeConfig = specialSubframeConfig;
            this.SubframeAssignment = subframeAssignment;
            this.DlFrequency = dlFrequency;
            this.DlEarfcn = dlEarfcn;
            this.ENbTxAntNumber = eNbTxAntNumber;
            this.NeighbourAntNumber = neighbourAntNumber;
            this.Pci = pci;
            this.Prnti = prnti;
            this.RarntiValid = rarntiValid;
            this.OptionalRarnti = optionalRarnti;
            this.Sirnti = sirnti;
            this.SpsCrntiValid = spsCrntiValid;
            this.OptionalSpsCrnti = optionalSpsCrnti;
           	this.SyncFlag = syncFlag;
            this.Pribenia = pribenia;
            this.Tac = tac;
            this.TmpCrntiValid = tmpCrntiValid;
            this.OptionalTmpCrnti = optionalTmpCrnti;
            this.TpcPucchRntiValid = tpcPucchRntiValid;
            this.OptionalTpcPucchRnti = optionalTpcPucchRnti;            
            this.TpcPuschRntiValid = tpcPuschRntiValid;
            this.OptionalTpcPuschRnti = optionalTpcPuschRnti;            
            this.DlTxMode = dlTxMode;
            this.UeRxAntNumber = ueRxAntNumber;
            this.UeTxAntNumber = ueTxAntNumber;
            this.UlFrequency = ulFrequency;
            this.UlEarfcn = ulEarfcn;
            this.WorkModeTdd = workModeTdd;
            this.CellAllowedAccess = cellAllowedAccess;
            this.CellBarred = cellBarred;
            this.CellReserved = cellReserved;
            this.RrcState = rrcState;
            this.UeCategory = ueCategory;
            this.FeatureGroupIndicators = featureGroupIndicators;

        }

		#endregion

		#region Properties
  
		/// <summary>
        /// Value that indicates the commanded state of a valid Cell State.
		/// </summary>
        [TextDecodeHidden]
		public bool Valid
		{
			// Valid and the RNTI flags are hidden from the text view but are still serialized and
			// counted in SerializeSize.
			get { return this.valid; }
			internal set { this.valid = value; }
		}
        
		/// <summary>
        /// The Radio Access Type the UE was in. See LTE 24.008 10.5.5.15 for valid ranges.
		/// </summary>
		[DisplayName("Cell RAT")]
		public EpsRat Rat 
		{ 
			get { return this.rat; }
			internal set { this.rat = value; }
		}
        
        /// <summary>
        /// Uplink Extended Cyclic Prefix
        /// </summary>
        [DisplayName("Extended Cyclic Prefix")]
        public bool UlExtCyclicPrefix
        {
            get { return this.ulExtCyclicPrefix; }
            internal set { this.ulExtCyclicPrefix = value; }
        }
        
        /// <summary>
        /// Cell Radio Network Temporary Identifier
        /// </summary>
        [TextDecodeHidden]
        public bool CrntiValid
        {
            get { return this.crntiValid; }
            internal set { this.crntiValid = value; }
        }
        
        /// <summary>
        /// cRnti contains the C-RNTI value. The C-RNTI is the temporary Cell Radio Network Temporary Identifier
        /// </summary>
        [TextDecodeHiddenDependency("CrntiValid", false, typeof(EqualityDependencyEvaluator))]
        [DisplayName("C-RNTI")]
        public UInt16? OptionalCrnti 
        { 
        	// The string "CrntiValid" in the attribute names the flag property this display
        	// depends on. The compiler does not check that string, so renaming CrntiValid requires
        	// updating it by hand. The other Optional RNTI properties are tied to their flags in
        	// the same way.
        	get { return this.optionalCrnti; }
            internal set { this.optionalCrnti = value; }
        }
        
        /// <summary>
        /// Downlink Bandwidth
        /// </summary>
        [DisplayName("Downlink Bandwidth")]
        public DownlinkBandwidthType DlBw
        {
            get { return this.dlBw; }
            internal set { this.dlBw = value; }
        }
        
        /// <summary>
        /// Special Subframe Configuration
        /// </summary>
        [DisplayName("Special Subframes Ratio")]
        public byte SpecialSubframeConfig
        {
            get { return this.specialSubframeConfig; }
            internal set { this.specialSubframeConfig = value; }
        }

        /// <summary>
        /// Downlink Subframe Assignment
        /// </summary>
        [DisplayName("Subframes Ratio")]
        public byte SubframeAssignment
        {
            get { return this.subframeAssignment; }
            internal set { this.subframeAssignment = value; }
        }

		/// <summary>
        /// DL Ferquency
		/// </summary>
		[TextDecodeCustomPropertyFormatter(typeof(KilohertzToMegahertzFormatter))]
		[DisplayName("Downlink Frequency (MHz)")]
        public UInt32 DlFrequency
        {
            get { return this.dlFrequency; }
            internal set { this.dlFrequency = value; }
        }

		/// <summary>
        /// EARFCN
		/// </summary>
        [DisplayName("Downlink EARFCN")]
        public UInt16 DlEarfcn
        {
            get { return this.dlEarfcn; }
            internal set { this.dlEarfcn = value; }
        }
        
        /// <summary>
        /// eNodeB Transmit antenna number
        /// </summary>
        [DisplayName("eNodeB Transmit Antenna Number")]
        public byte ENbTxAntNumber
        {
            get { return this.eNbTxAntNumber; }
            internal set { this.eNbTxAntNumber = value; }
        }
       
        /// <summary>
        /// Neighbour antenna number
        /// </summary>
        [DisplayName("Neighbor Antenna Number")]
        public byte NeighbourAntNumber
        {
            get { return this.neighbourAntNumber; }
            internal set { this.neighbourAntNumber = value; }
        }
       
        /// <summary>
        /// Physical-layer cell identity
        /// </summary>
        [DisplayName("Physical-Layer Cell ID")]
        public UInt16 Pci
        {
            get { return this.pci; }
            internal set { this.pci = value; }
        }

        
        /// <summary>
        /// prnti contains the P-RNTI value. The P-RNTI is the Paging Radio Network Temporary Identifier.
        /// </summary>
        [DisplayName("P-RNTI")]
        public UInt16 Prnti
        {
            get { return this.prnti; }
            internal set { this.prnti = value; }
        }
        
        /// <summary>
        /// Random Access Radio Network Temporary Identifier
        /// </summary>
        [TextDecodeHidden]
        public bool RarntiValid
        {
            get { return this.rarntiValid; }
            internal set { this.rarntiValid = value; }
        }

        /// <summary>
        /// rarnti contains the RA-RNTI value. The RA-RNTI is the Random Access Radio Network Temporary Identifier.
        /// </summary>
        [DisplayName("RA-RNTI")]
        [TextDecodeHiddenDependency("RarntiValid", false, typeof(EqualityDependencyEvaluator))]
        public UInt16? OptionalRarnti
        {
            get { return this.optionalRarnti; }
            internal set { this.optionalRarnti = value; }
        }
       
        /// <summary>
        /// sirnti contains the SI-RNTI value. The SI-RNTI is the System Information Radio Network Temporary Identifier.
        /// </summary>
        [DisplayName("SI-RNTI")]
        public UInt16 Sirnti
        {
            get { return this.sirnti; }
            internal set { this.sirnti = value; }
        }
        
        /// <summary>
        /// Semi-persistent scheduling RNTI
        /// </summary>
        [TextDecodeHidden]
        public bool SpsCrntiValid
        {
            get { return this.spsCrntiValid; }
            internal set { this.spsCrntiValid = value; }
        }
        
        /// <summary>
        /// spsCrnti contains the SPS-RNTI value. The SPS-RNTI is the Semi-Persistent Scheduling Radio Network Temporary Identifier.
        /// </summary>
        [TextDecodeHiddenDependency("SpsCrntiValid", false, typeof(EqualityDependencyEvaluator))]
        [DisplayName("SPS-CRNTI")]
        public UInt16? OptionalSpsCrnti
        { 
        	get { return this.optionalSpsCrnti; }
            internal set { this.optionalSpsCrnti = value; }
        }
        
        /// <summary>
        /// The Synchronization Flag signals a Synchronized State
        /// </summary>
        [DisplayName("Synchronous Flag")]
        public bool SyncFlag
        {
            get { return this.syncFlag; }
            internal set { this.syncFlag = value; }
        }
        
        /// <summary>
        /// pribenia contains the PRIBENIA received on BROADCAST CHANNEL.
        /// </summary>
        [DisplayName("PRIBENIA")]
        [TextDecodeCustomPropertyFormatter(typeof(PribeniaInfoFormatter))]
        public PribeniaInfo Pribenia
        { 
        	get { return this.pribenia; }
            internal set { this.pribenia = value; }
        }
        
        /// <summary>
        /// tac contains the Tracking Area Code.
        /// </summary>
        [DisplayName("Tracking Area Code")]
        public UInt16 Tac
        {
            get { return this.tac; }
            internal set { this.tac = value; }
        }
        
        /// <summary>
        /// Temporary C-RNTI (PDCCH in RA process)
        /// </summary>
        [TextDecodeHidden]
        public bool TmpCrntiValid
        {
            get { return this.tmpCrntiValid; }
            internal set { this.tmpCrntiValid = value; }
        }

        /// <summary>
        /// tmpCrnti contains the C-RNTI value (if Signaled). Is additional information that may be present in the RAR PDU.
        /// </summary>
        [TextDecodeHiddenDependency("TmpCrntiValid", false, typeof(EqualityDependencyEvaluator))]
        [DisplayName("Temporary C-RNTI")]
        public UInt16? OptionalTmpCrnti
        {
            get { return this.optionalTmpCrnti; }
            internal set { this.optionalTmpCrnti = value; }
        }
        
        /// <summary>
        /// TPC-PUCCH RNTI
        /// </summary>
        [TextDecodeHidden]
        public bool TpcPucchRntiValid
        {
            get { return this.tpcPucchRntiValid; }
            internal set { this.tpcPucchRntiValid = value; }
        }
        
        /// <summary>
        /// tpcPucchRnti contains the Tpc-Pucch RNTI value.
        /// </summary>
        [TextDecodeHiddenDependency("TpcPucchRntiValid", false, typeof(EqualityDependencyEvaluator))]
        [DisplayName("TPC PUCCH RNTI")]
        public UInt16? OptionalTpcPucchRnti
        {
            get { return this.optionalTpcPucchRnti; }
            internal set { this.optionalTpcPucchRnti = value; }
        }
        
        /// <summary>
        /// TPC-PUSCH RNTI
        /// </summary>
        [TextDecodeHidden]
        public bool TpcPuschRntiValid
        {
            get { return this.tpcPuschRntiValid; }
            internal set { this.tpcPuschRntiValid = value; }
        }
        
        /// <summary>
        /// tpcPuschRnti contains the Tpc-Pusch RNTI value.
        /// </summary>
        [TextDecodeHiddenDependency("TpcPuschRntiValid", false, typeof(EqualityDependencyEvaluator))]
        [DisplayName("TPC PUSCH RNTI")]
        public UInt16? OptionalTpcPuschRnti
        {
            get { return this.optionalTpcPuschRnti; }
            internal set { this.optionalTpcPuschRnti = value; }
        }
        
        /// <summary>
        /// DL Tx mode
        /// </summary>
        [DisplayName("Antenna Transmission Mode")]
        public byte DlTxMode
        {
            get { return this.dlTxMode; }
            internal set { this.dlTxMode = value; }
        }
        
        /// <summary>
        /// UE received antennas
        /// </summary>
        [DisplayName("UE Received Antenna Number")]
        public byte UeRxAntNumber
        {
            get { return this.ueRxAntNumber; }
            internal set { this.ueRxAntNumber = value; }
        }
        
        /// <summary>
        /// UE transmit antennas
        /// </summary>
        [DisplayName("UE Transmit Antenna Number")]
        public byte UeTxAntNumber
        {
            get { return this.ueTxAntNumber; }
            internal set { this.ueTxAntNumber = value; }
        }
        
        /// <summary>
        /// UL Frequency
        /// </summary>
        [TextDecodeCustomPropertyFormatter(typeof(KilohertzToMegahertzFormatter))]
        [DisplayName("Uplink Frequency (MHz)")]
        public UInt32 UlFrequency
        {
            get { return this.ulFrequency; }
            internal set { this.ulFrequency = value; }
        }
        
        /// <summary>
        /// UL EARFCN
        /// </summary>
        [DisplayName("Uplink EARFCN")]
        public UInt16 UlEarfcn
        {
            get { return this.ulEarfcn; }
            internal set { this.ulEarfcn = value; }
        }
        
        /// <summary>
        /// ancTdd contains the access network type. True For TDD Cell.
        /// </summary>
        [DisplayName("Work Mode TDD")]
        public bool WorkModeTdd
        {
            get { return this.workModeTdd; }
            internal set { this.workModeTdd = value; }
        }
        
        /// <summary>
        /// cellAllowedAccess Information if the cell is allowed for access.
        /// </summary>
        [DisplayName("Cell Allowed Access")]
        public bool CellAllowedAccess
        {
            get { return this.cellAllowedAccess; }
            internal set { this.cellAllowedAccess = value; }
        }
        
        /// <summary>
        /// cellBarred indicates that the Cell is barred for access.
        /// </summary>
        [DisplayName("Cell Barred")]
        public bool CellBarred
        {
            get { return this.cellBarred; }
            internal set { this.cellBarred = value; }
        }
        
        /// <summary>
        /// cellReserved indicates that the Cell is reserved for operator use.
        /// </summary>
        [DisplayName("Cell Reserved")]
        public bool CellReserved
        {
            get { return this.cellReserved; }
            internal set { this.cellReserved = value; }
        }
        
        /// <summary>
        /// rrcRrcState contains information on whether UE is in IDLE or CONNECTED state.
        /// </summary>
        [DisplayName("RRC State Connected")]
        public bool RrcState
        {
            get { return this.rrcState; }
            internal set { this.rrcState = value; }
        }
        
        /// <summary>
        /// Category of the UE
        /// </summary>
        [DisplayName("UE Category State")]
        public byte UeCategory
        {
            get { return this.ueCategory; }
            internal set { this.ueCategory = value; }
        }
        
        /// <summary>
        /// featureGroupIndicators contains the supported features by the UE. The content of this IE is the same as the content of the UE-EUTRA-Capability-v920-IEs "featureGroupIndicators"
        /// </summary>
        [DisplayName("Feature Group Indicators")]
        public ReadOnlyCollection<byte> FeatureGroupIndicators { 
        	// Items built by Deserialize always hold a non-null list, possibly empty, because
        	// AsReadOnly is called on the list that was read. The constructor accepts whatever it
        	// is given, and Serialize and SerializeSize pass this list straight to
        	// ObjectFrameSerializationHelper.
        	get { return this.featureGroupIndicators; }
        	internal set { this.featureGroupIndicators = value; }
        }
		#endregion

		#region Methods

		/// <summary>Deserializes a new <see cref="CampedCellInfo" /> item from the specified reader.</summary>
		/// <param name="reader">The reader to decode the item from.</param>
		/// <returns>The deserialized item.</returns>
		internal static CampedCellInfo Deserialize(BinaryReader reader)
		{
			// The first two bytes are the major and minor version as Serialize writes them, and
			// they select the layout below. A stream that ends early makes BinaryReader throw
			// EndOfStreamException partway through, and no item is returned.
			Version version = new Version(reader.ReadByte(), reader.ReadByte());
			bool valid;
			EpsRat rat;
			bool ulExtCyclicPrefix;
			bool crntiValid;
			UInt16? optionalCrnti = null;
			DownlinkBandwidthType dlBw;
			byte specialSubframeConfig, subframeAssignment, eNbTxAntNumber = 0, neighbourAntNumber;
			UInt32 dlFrequency;
			UInt16 dlEarfcn, pci, prnti;
			bool rarntiValid;
			UInt16? optionalRarnti = null;
			UInt16 sirnti;
			bool spsCrntiValid;
			UInt16? optionalSpsCrnti = null;
			bool syncFlag;
			PribeniaInfo pribenia = new PribeniaInfo();
			UInt16 tac;
			bool tmpCrntiValid;
			UInt16? optionalTmpCrnti = null;
			bool tpcPucchRntiValid;
			UInt16? optionalTpcPucchRnti = null;
			bool tpcPuschRntiValid;
			UInt16? optionalTpcPuschRnti = null;
			byte dlTxMode, ueRxAntNumber, ueTxAntNumber;
			UInt32 ulFrequency;
			UInt16 ulEarfcn;
			bool workModeTdd, cellAllowedAccess, cellBarred, cellReserved, rrcState;
			byte ueCategory;
			ReadOnlyCollection<byte> featureGroupIndicators = new List<byte>().AsReadOnly();

			// From 1.1 on, each optional RNTI is in the stream only when the flag just before it
			// is true. The reads must follow exactly the field order and widths that Serialize
			// writes, or every later field is read from the wrong offset.
			if (version >= SerializeVersion.Version_1_1)
			{
				valid = reader.ReadBoolean();
				// The Int32 is cast without a range check, so an unknown number becomes an
				// undefined EpsRat value rather than an error. DownlinkBandwidthType is read the
				// same way.
				rat = (EpsRat)reader.ReadInt32();
				ulExtCyclicPrefix = reader.ReadBoolean();
				crntiValid = reader.ReadBoolean();
				if (crntiValid)
					optionalCrnti = reader.ReadUInt16();
				// The bandwidth is stored as a 4-byte Int32, which matches the (int) cast in
				// Serialize and the 4 counted after the CRNTI term in SerializeSize.
				dlBw = (DownlinkBandwidthType)reader.ReadInt32();
				specialSubframeConfig = reader.ReadByte();
				subframeAssignment = reader.ReadByte();
				dlFrequency = reader.ReadUInt32();
				dlEarfcn = reader.ReadUInt16();
				eNbTxAntNumber = reader.ReadByte();
				neighbourAntNumber = reader.ReadByte();
				pci = reader.ReadUInt16();
				prnti = reader.ReadUInt16();
				rarntiValid = reader.ReadBoolean();
				if (rarntiValid)
					optionalRarnti = reader.ReadUInt16();
				sirnti = reader.ReadUInt16();
				spsCrntiValid = reader.ReadBoolean();
				if (spsCrntiValid)
					optionalSpsCrnti = reader.ReadUInt16();
				syncFlag = reader.ReadBoolean();
				pribenia = PribeniaInfo.Deserialize(reader);
				tac = reader.ReadUInt16();
				tmpCrntiValid = reader.ReadBoolean();
				if (tmpCrntiValid)
					optionalTmpCrnti = reader.ReadUInt16();
				tpcPucchRntiValid = reader.ReadBoolean();
				if (tpcPucchRntiValid)
					optionalTpcPucchRnti = reader.ReadUInt16();
				tpcPuschRntiValid = reader.ReadBoolean();
				if (tpcPuschRntiValid)
					optionalTpcPuschRnti = reader.ReadUInt16();
				dlTxMode = reader.ReadByte();
				ueRxAntNumber = reader.ReadByte();
				ueTxAntNumber = reader.ReadByte();
				ulFrequency = reader.ReadUInt32();
				ulEarfcn = reader.ReadUInt16();
				workModeTdd = reader.ReadBoolean();
				cellAllowedAccess = reader.ReadBoolean();
				cellBarred = reader.ReadBoolean();
				cellReserved = reader.ReadBoolean();
				rrcState = reader.ReadBoolean();
				ueCategory = reader.ReadByte();
				featureGroupIndicators = ObjectFrameSerializationHelper.DeserializeList<byte>(reader, (binaryReader) => binaryReader.ReadByte()).AsReadOnly();
			}
			else
			{
				// Older items always carry the optional RNTI values.
				valid = reader.ReadBoolean();
				rat = (EpsRat)reader.ReadInt32();
				ulExtCyclicPrefix = reader.ReadBoolean();
				crntiValid = reader.ReadBoolean();
				// In this layout the value is kept even when crntiValid is false. An item read
				// from an older log can therefore hold a non-null OptionalCrnti alongside a false
				// flag, and the same applies to the other five RNTIs. Writing such an item again
				// drops those values, because Serialize checks the flag only.
				optionalCrnti = reader.ReadUInt16();
				dlBw = (DownlinkBandwidthType)reader.ReadInt32();
				specialSubframeConfig = reader.ReadByte();
				subframeAssignment = reader.ReadByte();
				dlFrequency = reader.ReadUInt32();
				dlEarfcn = reader.ReadUInt16();
				eNbTxAntNumber = reader.ReadByte();
				neighbourAntNumber = reader.ReadByte();
				pci = reader.ReadUInt16();
				prnti = reader.ReadUInt16();
				rarntiValid = reader.ReadBoolean();
				// Each of these optional reads takes 2 bytes whatever the preceding flag says, so
				// the older layout has a fixed width for all six RNTIs.
				optionalRarnti = reader.ReadUInt16();
				sirnti = reader.ReadUInt16();
				spsCrntiValid = reader.ReadBoolean();
				optionalSpsCrnti = reader.ReadUInt16();
				syncFlag = reader.ReadBoolean();
				pribenia = PribeniaInfo.Deserialize(reader);
				tac = reader.ReadUInt16();
				tmpCrntiValid = reader.ReadBoolean();
				optionalTmpCrnti = reader.ReadUInt16();
				tpcPucchRntiValid = reader.ReadBoolean();
				optionalTpcPucchRnti = reader.ReadUInt16();
				tpcPuschRntiValid = reader.ReadBoolean();
				optionalTpcPuschRnti = reader.ReadUInt16();
				dlTxMode = reader.ReadByte();
				ueRxAntNumber = reader.ReadByte();
				ueTxAntNumber = reader.ReadByte();
				ulFrequency = reader.ReadUInt32();
				ulEarfcn = reader.ReadUInt16();
				workModeTdd = reader.ReadBoolean();
				cellAllowedAccess = reader.ReadBoolean();
				cellBarred = reader.ReadBoolean();
				cellReserved = reader.ReadBoolean();
				rrcState = reader.ReadBoolean();
				ueCategory = reader.ReadByte();
				featureGroupIndicators = ObjectFrameSerializationHelper.DeserializeList<byte>(reader, (binaryReader) => binaryReader.ReadByte()).AsReadOnly();
			}

			return new CampedCellInfo(valid, rat, ulExtCyclicPrefix, crntiValid, optionalCrnti, dlBw, specialSubframeConfig, subframeAssignment, dlFrequency, dlEarfcn, eNbTxAntNumber, neighbourAntNumber, pci, prnti, rarntiValid, optionalRarnti, sirnti, spsCrntiValid, optionalSpsCrnti, syncFlag, pribenia, tac, tmpCrntiValid, optionalTmpCrnti, tpcPucchRntiValid, optionalTpcPucchRnti, tpcPuschRntiValid, optionalTpcPuschRnti, dlTxMode, ueRxAntNumber, ueTxAntNumber, ulFrequency, ulEarfcn, workModeTdd, cellAllowedAccess, cellBarred, cellReserved, rrcState, ueCategory, featureGroupIndicators);
		}

		/// <summary>
		/// Serializes this item to the given stream using the given writer.
		/// </summary>
		/// <param name="writer">The writer to use to serialize the item.</param>
		internal override void Serialize(BinaryWriter writer)
		{
			// Nothing in this class assigns currentVersion after its initializer. Every item is
			// therefore written in the 1.1 layout with conditional RNTI values, including items
			// that were read from an older log. Major and minor each go out as a single byte, and
			// Deserialize reads them back in that order.
			writer.Write((byte)this.currentVersion.Major);
			writer.Write((byte)this.currentVersion.Minor);

			writer.Write(Valid);
			writer.Write((int)Rat);
			writer.Write(UlExtCyclicPrefix);
			writer.Write(CrntiValid);
            // The value is written only when its flag is true, so a value set while the flag is
            // false is dropped and reads back as null. When the flag is true the value must be
            // present, because reading Value on an empty nullable throws
            // InvalidOperationException. The same rule holds for the five other flag and value
            // pairs below.
            if (CrntiValid)
            	writer.Write(OptionalCrnti.Value);
			writer.Write((int)DlBw);
			writer.Write(SpecialSubframeConfig);
			writer.Write(SubframeAssignment);
			writer.Write(DlFrequency);
			writer.Write(DlEarfcn);
			writer.Write(ENbTxAntNumber);
			writer.Write(NeighbourAntNumber);
			writer.Write(Pci);
			writer.Write(Prnti);
			writer.Write(RarntiValid);
			if (RarntiValid)
				writer.Write(OptionalRarnti.Value);
			writer.Write(Sirnti);
			writer.Write(SpsCrntiValid);
			if (SpsCrntiValid)
				writer.Write(OptionalSpsCrnti.Value);
			writer.Write(SyncFlag);
			// Pribenia must be non-null here and in SerializeSize, since both call into it directly.
			// Its bytes sit between SyncFlag and Tac, and their count comes from
			// Pribenia.SerializeSize.
			Pribenia.Serialize(writer);
			writer.Write(Tac);
			writer.Write(TmpCrntiValid);
			if (TmpCrntiValid)
				writer.Write(OptionalTmpCrnti.Value);
			writer.Write(TpcPucchRntiValid);
			if (TpcPucchRntiValid)
				writer.Write(OptionalTpcPucchRnti.Value);
			writer.Write(TpcPuschRntiValid);
			if (TpcPuschRntiValid)
				writer.Write(OptionalTpcPuschRnti.Value);
			writer.Write(DlTxMode);
			writer.Write(UeRxAntNumber);
			writer.Write(UeTxAntNumber);
			writer.Write(UlFrequency);
			writer.Write(UlEarfcn);
			writer.Write(WorkModeTdd);
			writer.Write(CellAllowedAccess);
			writer.Write(CellBarred);
			writer.Write(CellReserved);
			writer.Write(RrcState);
			writer.Write(UeCategory);
			// Each element is one byte, which matches sizeof(byte) in SerializeSize. The list
			// format belongs to ObjectFrameSerializationHelper and must stay paired with the
			// DeserializeList calls in Deserialize.
			ObjectFrameSerializationHelper.Serialize(writer, FeatureGroupIndicators, (binaryWriter, item) => binaryWriter.Write(item));
		}

		/// <summary>
		/// Gets the serialized size of this item.
		/// </summary>
		/// <returns>Size in bytes.</returns>
		internal override int SerializeSize()
		{
			// This must equal the exact number of bytes Serialize writes, field for field and in
			// the same order. The leading 9 covers the two version bytes, Valid (1), Rat as an
			// Int32 (4), UlExtCyclicPrefix (1) and CrntiValid (1). Each of the six RNTI flags adds
			// 2 bytes only when it is true, matching the conditional writes. The fixed fields come
			// to 52 bytes. With every flag false the size is 52 plus the PRIBENIA and list sizes, and
			// with all six flags set it is 64 plus those. Any field added to Serialize needs its
			// width added here as well.
			return 9 + (CrntiValid ? 2 : 0) + 4 + 1 + 1 + 4 + 2 + 1 + 1 + 2 + 2 + 1 + (RarntiValid ? 2 : 0) + 2 + 1 + (SpsCrntiValid ? 2 : 0) + 1 + Pribenia.SerializeSize() + 2 + 1 + (TmpCrntiValid ? 2 : 0) + 1 + (TpcPucchRntiValid ? 2 : 0) + 1 + (TpcPuschRntiValid ? 2 : 0) + 1 + 1 + 1 + 4 + 2 + 1 + 1 + 1 + 1 + 1 + 1 + ObjectFrameSerializationHelper.SerializeSize(FeatureGroupIndicators, item => sizeof(byte));
		}

		#endregion
    }

}
