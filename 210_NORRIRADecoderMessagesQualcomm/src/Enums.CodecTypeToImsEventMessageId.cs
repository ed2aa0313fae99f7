namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CodecType
	{
		
		AMR = 0,
		
		AMRWB = 1,
		
		H264 = 2,
		
		H263_98_00 = 3,
		
		H263_96 = 4,
		
		// Written: the name IeQualcommRtpAudioVersion5 gives AMR narrowband.
		AMRNB = AMR,
	}
	
	/// <summary>
	/// Mapping from uint8<br />Describes the current state of the searcher
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CommonSearcherState
	{
		
		RawInitializationState = 0,
		
		DeepSleepInStartState = 1,
		
		InitialStateForCdmaOperation = 2,
		
		AcquisitionOfThePilotChannel = 3,
		
		ReceptionOfTheSyncChannel = 4,
		
		TransitionFromSyncToPagingChannelSlew = 5,
		
		OperationOnThePagingChannel = 6,
		
		SlottedModeSleepState = 7,
		
		OperationOnTheTrafficChannel = 8,
		
		ReturnFromPagingOrTrafficToSyncUnslew = 9,
		
		OperationInPcgState = 10,
		
		PowerupState = 11,
		
		NotApplicable = 14,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		Track = 15,
		Searcher_Tracking = 16,
		CdmaTraffic = 17,
		ON_DEMOD_TC = 18,
	}
	
	/// <summary>
	/// Mapping from boolean
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum ConfigurationBit
	{
		
		ConfigurationNotPresent = 0,
		
		ConfigurationPresent = 1,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		Configured = 2,
	}
	
	/// <summary>
	/// Mapping from UINT32<br />0-Connected
	/// <br />1-Idle
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum ConnectionState
	{
		
		Connected = 0,
		
		Idle = 1,
	}
	
	/// <summary>
	/// Mapping from boolean
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum ContentionResultBit
	{
		
		ContentionFailed = 0,
		
		ContentionPassed = 1,
	}
	
	/// <summary>
	/// Mapping from BYTE<br />If aperiodic CQI is configured as part of CQI DCI format for a specific carrier (pni 0, 1), the following values are expected<br />0:- wideband
	/// <br />1:- subband
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CqiFormatIndicator
	{
		
		WidebandCqi = 0,
		
		SubbandCqi = 1,
	}
	
	/// <summary>
	/// Mapping from BYTE<br />0: Mode 1-2
	/// <br />1: Mode 2-0
	/// <br />2: Mode 2-2
	/// <br />3: Mode 3-0
	/// <br />4: Mode 3-1
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CqiReportingModeAperiodicValue
	{
		
		Mode12 = 0,
		
		Mode20 = 1,
		
		Mode22 = 2,
		
		Mode30 = 3,
		
		Mode31 = 4,
	}
	
	/// <summary>
	/// Mapping from byte
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CqiTypeMultiCarrier
	{
		
		Invalid = 0,
		
		RakeCqi = 1,
		
		QiceCqi = 2,
		
		Override = 3,
	}
	
	/// <summary>
	/// Mapping from boolean
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CrcResultBit
	{
		
		CrcFail = 0,
		
		CrcPass = 1,
	}
	
	/// <summary>
	/// Mapping from byte
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CyclicPrefix
	{
		
		NormalCP = 0,
		
		ExtendedCP = 1,
	}
	
	/// <summary>
	/// Mapping from BYTE<br />0 : Reserved
	/// <br />1 : Single-Antenna Port, Port 0
	/// <br />2 : Transmit Diversity
	/// <br />3 : Open-Loop Spatial Multiplexing
	/// <br />4 : Closed-Loop Spatial Multiplexing
	/// <br />5 : Multi-User MIMO
	/// <br />6 : Closed-Loop Rank=1 Precoding
	/// <br />7 : Single-Antenna Port, Port5
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum DemapperTransmissionSchemeVersion1
	{
		
		Reserved = 0,
		
		SingleAntennaPortPort0 = 1,
		
		TransmitDiversity = 2,
		
		OpenLoopSpatialMultiplexing = 3,
		
		ClosedLoopSpatialMultiplexing = 4,
		
		MultiuserMimo = 5,
		
		ClosedLoopRank1Precoding = 6,
		
		SingleAntennaPortPort5 = 7,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		SinglePort = 8,
		SinglePortCrs = 9,
		Diversity = 10,
		OpenLoopMultiplexing_2Layers = 11,
		OpenLoopMultiplexing_4Layers = 12,
		ClosedLoopMultiplexing = 13,
		SingleLayerBF = 14,
	}
	
	/// <summary>
	/// Mapping from BYTE<br />0 : Reserved
	/// <br />1 : Single-Antenna Port, Port 0
	/// <br />2 : Transmit Diversity
	/// <br />3 : Open-Loop Spatial Multiplexing
	/// <br />4 : Closed-Loop Spatial Multiplexing
	/// <br />5 : Multi-User MIMO
	/// <br />6 : Closed-Loop Rank=1 Precoding
	/// <br />7 : Single-Antenna Port, Port5
	/// <br />8 : Single-Antenna Port, Port7
	/// <br />9 : Dual-Layer Beam Forming Ports 7 and 8
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum DemapperTransmissionSchemeVersion23
	{
		
		Reserved = 0,
		
		SingleAntennaPortPort0 = 1,
		
		TransmitDiversity = 2,
		
		OpenLoopSpatialMultiplexing = 3,
		
		ClosedLoopSpatialMultiplexing = 4,
		
		MultiuserMimo = 5,
		
		ClosedLoopRank1Precoding = 6,
		
		SingleAntennaPortPort5 = 7,
		
		SingleAntennaPortPort7 = 8,
		
		DualLayerBeamForming78 = 9,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		CddLargeDelayClosedLoopSpatialMultiplexin = 10,
		OnlyUeSpecificRsBasedBeamforming = 11,
		ClosedLoopPrecoding = 12,
		Unknown = 13,
		SinglePort = 14,
		SinglePortCrs = 15,
		CddLargeDelayOpenLoopSpatialMultiplexing = 16,
		CddSmallDelayClosedLoopSpatialMultiplexin = 17,
	}
	
	/// <summary>
	/// Mapping from BYTE
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum DensityPer10ms
	{
		
		Point5 = 0,
		
		One = 1,
		
		Two = 2,
		
		Three = 3,
		
		Four = 4,
		
		Five = 5,
		
		Six = 6,
		
		Seven = 7,
	}
	
	/// <summary>
	/// Mapping from BYTE<br />Ref. DALI 11838-N0036, section 5.7.1
	/// <br />Scenarios corresponding to each entry are provided in comments for each
	/// <br />alternative
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum DequeueState
	{
		
		SilenceEmpty = 0,
		
		SilenceNotEmpty = 1,
		
		SilenceNotEmptyTalkSpurtAtheadTalkSpurtNotDelayed = 2,
		
		SilenceNotEmptySilenceAtHeadTalkSpurtNotDelayed = 3,
		
		SilenceNotEmptyTalkSpurtDelayed = 4,
		
		TalkspurtEmpty = 5,
		
		TalkspurtNotEmptyTextToPlayNotFound = 6,
		
		TalkSpurtNotEmptyNextToPlayFound = 7,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		NotSent = 8,
		Noop = 9,
		Flushed = 10,
		Success = 11,
		NotEmpty = 12,
		None = 13,
		Underrun = 14,
		Mute = 15,
		PrimaryDequeued = 16,
	}
	
	/// <summary>
	/// Mapping from BYTE<br />STATE OF THE CALL
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum DiagCallState
	{
		
		Idle = 0,
		
		Originating = 1,
		
		Incoming = 2,
		
		Conversation = 3,
		
		CallInProgress = 4,
		
		RecallResponseInPending = 5,
		// The Qualcomm driver's (029) names (guesses): the idle state, and a call waiting (a value of its own).
		DiagCallstateIdle = Idle,
		Waiting = 6,
	}
	
	/// <summary>
	/// Mapping from BYTE<br />CALL TYPE
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum DiagCallType
	{
		
		Voice = 0,
		
		CsData = 1,
		
		PsData = 2,
		
		Sms = 3,
		
		PD = 4,
		
		Test = 5,
		
		Otapa = 6,
		
		StandardOtasp = 7,
		
		NonStandardOtasp = 8,
		
		Emergency = 9,
		
		Supplementary = 10,
		
		VideoTelephony = 11,
		
		VideoTelephonyLoopback = 12,
		
		Videoshare = 13,
		// The Qualcomm driver's (029) name for a mobile (voice) call (a guess).
		Mobile = Voice,
	}
	
	/// <summary>
	/// Mapping from byte
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum Direction
	{
		
		Rx = 0,
		
		Tx = 1,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		SENT = Tx,
	}
	
	/// <summary>
	/// Mapping from byte
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum DlCp
	{
		
		Normal = 0,
		
		Extended = 1,
	}
	
	/// <summary>
	/// Mapping from Byte<br />LTE_PHY_DL_DRX_Config_ML1_V01.z_DL_Grant_Format_Type_D
	/// <br /><br />0 = DCI_FORMAT_0
	/// <br />1 = DCI_FORMAT_1
	/// <br />2 = DCI_FORMAT_1a
	/// <br />3 = DCI_FORMAT_1b
	/// <br />4 = DCI_FORMAT_1c
	/// <br />5 = DCI_FORMAT_1d
	/// <br />6 = DCI_FORMAT_2
	/// <br />7 = DCI_FORMAT_2a
	/// <br />8 = DCI_FORMAT_2b
	/// <br />9 = DCI_FORMAT_2c
	/// <br />10 = DCI_FORMAT_3- not supported or unknown.
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum DlGrantFormatType
	{
		
		DciFormat0 = 0,
		
		DciFormat1 = 1,
		
		DciFormat1a = 2,
		
		DciFormat1b = 3,
		
		DciFormat1c = 4,
		
		DciFormat1d = 5,
		
		DciFormat2 = 6,
		
		DciFormat2a = 7,
		
		DciFormat2b = 8,
		
		DciFormat2c = 9,
		
		DciFormat3 = 10,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		Format0 = 11,
		Format1 = 12,
		Format1A = 13,
		Format1B = 14,
		Format1C = 15,
		Format1D = 16,
		Format2 = 17,
		Format2A = 18,
	}
	
	/// <summary>
	/// Mapping from Byte
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum DrxMode
	{
		
		OfflineDRX = 0,
		
		OnlineDRX = 1,
		
		Connected = 2,
	}
	
	/// <summary>
	/// Mapping from BYTE
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum Dtx
	{
		
		ThisCCTrCHisNotDTXed = 0,
		
		ThisCCTrCHisDTXed = 1,
	}
	
	/// <summary>
	/// Mapping from byte
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum DuplexingMode
	{
		
		DuplexModeFdd = 0,
		
		DuplexModeTdd = 1,
		
		DuplexModeHalf = 2,
		
		MaxNumCellDuplexMode = 3,
	}
	
	/// <summary>
	/// Mapping from BYTE<br />New enumeration after s/w fix for HW bug that showed itself on approx 10% of DLs w/ DCI1A pruned. We have to prune DLAs masad with an 8-bit RNTI mask, after first prune 
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum EightBitPruneStatus
	{
		
		SUCCESS_DCI0 = 1,
		
		SUCCESS_DCI1 = 2,
		
		SUCCESS_DCI1A = 3,
		
		SUCCESS_DCI1C = 4,
		
		SUCCESS_DCI1B_1D = 5,
		
		SUCCESS_DCI2_2A = 6,
		
		SUCCESS_DCI3_3A = 7,
		
		TAIL_MISMATCH = 8,
		
		FAIL_SURVIVOR_SELECT = 9,
		
		PADDING_ERROR = 10,
		
		RB_ALLOC_IO_ERROR = 11,
		
		RB_ALLOC_ZERO_RB_ERROR_TYPE0 = 12,
		
		RB_ALLOC_SET_NUM_ERROR_TYPE1 = 13,
		
		RB_ALLOC_ZERO_RB_ERROR_TYPE1 = 14,
		
		TBS_IO_ERROR = 15,
		
		MOD_ORDER_IO_ERROR = 16,
		
		DUPLICATE_HARQ_ID_ERROR = 17,
		
		UNKNOWN_DCI = 18,
		
		UNEXPECTED_PAYLOAD_SIZE = 19,
		
		UNEXPECTED_DCI_FOR_TPC = 20,
		
		TPC_PUSCH_PRUNE_DCI_3_3A = 21,
		
		BAD_PARAM_PDCCH_INTERPRET = 22,
		
		INTERPRET_ERROR = 23,
		
		BAD_RIV_DCI0 = 24,
		
		RB_ALLOC_ERROR_DCI0 = 25,
		
		INVALID_RB_NUM_DCI0 = 26,
		
		MCS_ERROR_DCI0 = 27,
		
		NDI_ERROR_DCI0 = 28,
		
		CQI_ERROR_DCI0 = 29,
		
		INVALID_RNTI_DCI1 = 30,
		
		NUM_LAYERS_ERROR_DCI1 = 31,
		
		BAD_RIV_DCI1A = 32,
		
		RB_ALLOC_ERROR_DCI1A = 33,
		
		INVALID_RB_NUM_DCI1A = 34,
		
		NUM_LAYERS_ERROR_DCI1A = 35,
		
		RETURN_DL_DATA_ARRIVAL_DCI1A = 36,
		
		INVALID_RNTI_DCI1B_1D = 37,
		
		BAD_RIV_DCI1B_1D = 38,
		
		RB_ALLOC_ERROR_DCI1B_1D = 39,
		
		INVALID_RB_NUM_DCI1B_1D = 40,
		
		NUM_LAYERS_ERROR_DCI1B_1D = 41,
		
		INVALID_RNTI_DCI1C = 42,
		
		BAD_RIV_DCI1C = 43,
		
		RB_ALLOC_ERROR_DCI1C = 44,
		
		NUM_LAYERS_ERROR_DCI1C = 45,
		
		INVALID_RNTI_DCI2_2A = 46,
		
		TB_EN_ERROR_DCI2_2A = 47,
		
		PMI_ERROR_DCI2_2A = 48,
		
		SPS_CRNTI_ERROR_DCI2_2A = 49,
		
		NUM_LAYERS_ERROR_DCI2_2A_TB1 = 50,
		
		NUM_LAYERS_ERROR_DCI2_2A_TB2 = 51,
		
		TBS_IO_ERROR_DCI2_2A_TB1 = 52,
		
		TBS_IO_ERROR_DCI2_2A_TB2 = 53,
		/// <summary>
		/// Error tbs if tranport block have more than 2 layers
		/// </summary>
		TBS_2LAYER_ERROR_DCI1 = 54,
		/// <summary>
		/// Error tbs if tranport block have more than 2 layers
		/// </summary>
		TBS_2LAYER_ERROR_DCI2 = 55,
		
		MOD_ORDER_ERROR_DCI2_2A_TB1 = 56,
		
		MOD_ORDER_ERROR_DCI2_2A_TB2 = 57,
		
		INVALID_RNTI_DCI0 = 58,
		/// <summary>
		/// DL grant on MBSFN
		/// </summary>
		INVALID_DL_GRANT_ON_MBSFN = 59,
		/// <summary>
		/// Duplicate HARQ id error
		/// </summary>
		INVALID_HARQ_ID = 60,
		
		INVALID_DAI = 61,
		/// <summary>
		/// SPS C-RNTI validation fail
		/// </summary>
		SPS_C_RNTI_VALIDATION_FAIL = 62,
		/// <summary>
		/// SPS Prune after storing in SER
		/// </summary>
		SPS_PRUNE_AFTER_STORING = 63,
		/// <summary>
		/// Energy and matric check fail in SER
		/// </summary>
		FAIL_SER_ENGYMTRC_CHECK = 64,
	}
	
	/// <summary>
	/// Mapping from BYTE<br />New enumeration after s/w fix for HW bug that showed itself on approx 10% of DLs w/ DCI1A pruned. We have to prune DLAs masad with an 8-bit RNTI mask, after first prune 
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum ElevenBitPruneStatus
	{
		
		Undefined = 0,
		
		SUCCESS_DCI0 = 1,
		
		SUCCESS_DCI1 = 2,
		
		SUCCESS_DCI1A = 3,
		
		SUCCESS_DCI1C = 4,
		
		SUCCESS_DCI1B_1D = 5,
		
		SUCCESS_DCI2_2A = 6,
		
		SUCCESS_DCI3_3A = 7,
		
		TAIL_MISMATCH = 8,
		
		FAIL_SURVIVOR_SELECT = 9,
		
		PADDING_ERROR = 10,
		
		RB_ALLOC_IO_ERROR = 11,
		
		RB_ALLOC_ZERO_RB_ERROR_TYPE0 = 12,
		
		RB_ALLOC_SET_NUM_ERROR_TYPE1 = 13,
		
		RB_ALLOC_ZERO_RB_ERROR_TYPE1 = 14,
		
		TBS_IO_ERROR = 15,
		
		MOD_ORDER_IO_ERROR = 16,
		
		DUPLICATE_HARQ_ID_ERROR = 17,
		
		UNKNOWN_DCI = 18,
		
		UNEXPECTED_PAYLOAD_SIZE = 19,
		
		UNEXPECTED_DCI_FOR_TPC = 20,
		
		TPC_PUSCH_PRUNE_DCI_3_3A = 21,
		
		BAD_PARAM_PDCCH_INTERPRET = 22,
		
		INTERPRET_ERROR = 23,
		
		BAD_RIV_DCI0 = 24,
		
		RB_ALLOC_ERROR_DCI0 = 25,
		
		INVALID_RB_NUM_DCI0 = 26,
		
		MCS_ERROR_DCI0 = 27,
		
		NDI_ERROR_DCI0 = 28,
		
		CQI_ERROR_DCI0 = 29,
		
		INVALID_RNTI_DCI1 = 30,
		
		NUM_LAYERS_ERROR_DCI1 = 31,
		
		BAD_RIV_DCI1A = 32,
		
		RB_ALLOC_ERROR_DCI1A = 33,
		
		INVALID_RB_NUM_DCI1A = 34,
		
		NUM_LAYERS_ERROR_DCI1A = 35,
		
		RETURN_DL_DATA_ARRIVAL_DCI1A = 36,
		
		INVALID_RNTI_DCI1B_1D = 37,
		
		BAD_RIV_DCI1B_1D = 38,
		
		RB_ALLOC_ERROR_DCI1B_1D = 39,
		
		INVALID_RB_NUM_DCI1B_1D = 40,
		
		NUM_LAYERS_ERROR_DCI1B_1D = 41,
		
		INVALID_RNTI_DCI1C = 42,
		
		BAD_RIV_DCI1C = 43,
		
		RB_ALLOC_ERROR_DCI1C = 44,
		
		NUM_LAYERS_ERROR_DCI1C = 45,
		
		INVALID_RNTI_DCI2_2A = 46,
		
		TB_EN_ERROR_DCI2_2A = 47,
		
		PMI_ERROR_DCI2_2A = 48,
		
		SPS_CRNTI_ERROR_DCI2_2A = 49,
		
		NUM_LAYERS_ERROR_DCI2_2A_TB1 = 50,
		
		NUM_LAYERS_ERROR_DCI2_2A_TB2 = 51,
		
		TBS_IO_ERROR_DCI2_2A_TB1 = 52,
		
		TBS_IO_ERROR_DCI2_2A_TB2 = 53,
		
		TBS_2LAYER_ERROR_DCI1 = 54,
		
		TBS_2LAYER_ERROR_DCI2 = 55,
		
		MOD_ORDER_ERROR_DCI2_2A_TB1 = 56,
		
		MOD_ORDER_ERROR_DCI2_2A_TB2 = 57,
		
		INVALID_RNTI_DCI0 = 58,
		
		INVALID_DL_GRANT_ON_MBSFN = 59,
		
		INVALID_HARQ_ID = 60,
		
		INVALID_DAI = 61,
		
		SPS_C_RNTI_VALIDATION_FAIL = 62,
		
		SPS_PRUNE_AFTER_STORING = 63,
		
		FAIL_SER_ENGYMTRC_CHECK = 64,
	}
	
	/// <summary>
	/// Mapping from byte
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum EmbeddedFileSystemOperationRequestOperation
	{
		
		CreateDirectory = 0,
		
		RemoveDirectory = 1,
		
		DisplayDirectoryList = 2,
		
		DisplayFileList = 3,
		
		ReadFile = 4,
		
		WriteFile = 5,
		
		RemoveFile = 6,
		
		GetFileAttributes = 7,
		
		SetFileAttributes = 8,
		
		IterativeDirectoryList = 9,
		
		IterativeFileList = 10,
		
		SpaceAvailable = 11,
	}
	
	/// <summary>
	/// Mapping from uint16
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum EmbeddedFileSystemOperationStatus
	{
		
		Success = 0,
		
		FsDeviceFailure = 1,
		
		Reserved2 = 2,
		
		Reserved3 = 3,
		
		FileOpen = 4,
		
		FileAlreadyExists = 5,
		
		FileDoesNotExist = 6,
		
		DirectoryAlreadyExists = 7,
		
		DirectoryDoesNotExist = 8,
		
		DirectoryNotEmpty = 9,
		
		UnknownOperation = 10,
		
		IllegalOperation = 11,
		
		ParameterError = 12,
		
		BadFileName = 13,
		
		Reserved14 = 14,
		
		Reserved15 = 15,
		
		Reserved16 = 16,
		
		InvalidOperationForRemoteFile = 17,
		
		Reserved18 = 18,
		
		Reserved19 = 19,
		
		Reserved20 = 20,
		
		Reserved21 = 21,
		
		OutOfFileSystemSpace = 22,
		
		BlockFull = 23,
		
		OutOfMasterDirectorySpace = 24,
		
		OutOfFileBlockListSimilarToINodesSpace = 25,
		// The Qualcomm driver's (029) names for a file that exists or does not.
		NfsStatusExists = FileAlreadyExists,
		NfsStatusNonExistant = FileDoesNotExist,
	}
	
	/// <summary>
	/// Mapping from BYTE
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum EmbmsBearerInfoListBearerAction
	{
		
		Activated = 0,
		
		Deactivated = 1,
		
		Modifieed = 2,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		BearerDeactivated = 3,
	}
	
	/// <summary>
	/// Mapping from UINT32
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum EmmSubstateDeregistered
	{
		
		EmmDeregisteredNoImsi = 0,
		
		EmmDeregisteredPlmnSearch = 1,
		
		EmmDeregisteredAttachNeeded = 2,
		
		EmmDeregisteredNoCellAvailable = 3,
		
		EmmDeregisteredAttemptingToAttach = 4,
		
		EmmDeregisteredNormalService = 5,
		
		EmmDeregisteredLimitedService = 6,
		
		InvalidSubState = 7,
	}
	
	/// <summary>
	/// Mapping from UINT32
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum EmmSubstateRegistered
	{
		
		EmmRegisteredNormalService = 0,
		
		EmmRegisteredUpdateNeeded = 1,
		
		EmmRegisteredAttemptingToUpdate = 2,
		
		EmmRegisteredNoCellAvailable = 3,
		
		EmmRegisteredPlmnSearch = 4,
		
		EmmRegisteredLimitedService = 5,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		RrcDataIdle = 6,
	}
	
	/// <summary>
	/// Mapping from UINT32
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum EmmSubstateRegisteredInitiated
	{
		
		EmmWaitingForNwResponse = 0,
		
		EmmWaitingForEsmRespons = 1,
	}
	
	/// <summary>
	/// Mapping from UINT32
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum EmmSubstateServiceRequestInitiated
	{
		
		EmmRegisteredNormalService = 0,
		
		EmmRegisteredUpdateNeeded = 1,
		
		EmmRegisteredAttemptingToUpdate = 2,
		
		EmmRegisteredNoCellAvailable = 3,
		
		EmmRegisteredPlmnSearch = 4,
		
		EmmRegisteredLimitedService = 5,
	}
	
	/// <summary>
	/// Mapping from UINT32
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum EmmSubstateTrackingAreaUpdatingInitiated
	{
		
		EmmRegisteredNormalService = 0,
		
		EmmRegisteredUpdateNeeded = 1,
		
		EmmRegisteredAttemptingToUpdate = 2,
		
		EmmRegisteredNoCellAvailable = 3,
		
		EmmRegisteredPlmnSearch = 4,
		
		EmmRegisteredLimitedService = 5,
	}
	
	/// <summary>
	/// Mapping from uint8
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum EnabledBit
	{
		
		Disabled = 0,
		
		Enabled = 1,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		EnabledEigth = Enabled,
		Yes = Enabled,
		True = Enabled,
		On = Enabled,
	}
	
	/// <summary>
	/// Mapping from UINT32
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum EsmProcedureState
	{
		
		Inactive = 0,
		
		Active = 1,
		
		Aborting = 2,
	}
	
	/// <summary>
	/// Mapping from UINT16<br />HWIO field encoding value
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum EventRat
	{
		
		GSM = 0,
		
		WCDMA = 1,
		
		LTE = 2,
		
		TDSCDMA = 3,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		Gsm = GSM,
		Wcdma = WCDMA,
		Lte = LTE,
		Tdscdma = TDSCDMA,
	}
	
	/// <summary>
	/// Mapping from byte
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum FileMoreBlocks
	{
		
		NoMoreBlocksWillFollow = 0,
		
		AnotherBlockWillFollow = 1,
	}
	
	/// <summary>
	/// Mapping from BYTE
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum FirmwareInterpretedModulationScheme
	{
		
		Qpsk = 0,
		
		SixteenQam = 1,
		
		SixtyfourQam = 2,
		
		Reserved = 3,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		QPSK = Qpsk,
		QAM16 = 4,
		QAM64 = 5,
		Modulation16Qam = 6,
		ModulationQpsk = 7,
		ModulationUndecoded = 8,
	}
	
	/// <summary>
	/// Mapping from BYTE<br />FPACH Midamble allocation mode.
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum FpachMidambleAllocModeEnum
	{
		
		DEFAULT = 0,
		
		COMMON = 1,
		
		UE_SPECIFIC = 2,
	}
	
	/// <summary>
	/// Mapping from BYTE
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum FpachStatus
	{
		
		TfwUlSyncNoAck = 0,
		
		TfwUlSyncAck = 1,
		
		TfwUlSyncAbort = 2,
	}
	
	/// <summary>
	/// Mapping from uint8
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum FrameRateAmr
	{
		
		Amr4p75 = 0,
		
		Amr5p15 = 1,
		
		Amr5p90 = 2,
		
		Amr6p70 = 3,
		
		Amr7p40 = 4,
		
		Amr7p95 = 5,
		
		Amr10p20 = 6,
		
		Amr12p20 = 7,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		Rate0 = 8,
		Rate1 = 9,
		Rate2 = 10,
		Rate3 = 11,
		Rate4 = 12,
		Rate5 = 13,
		Rate6 = 14,
		Rate7 = 15,
	}
	
	/// <summary>
	/// Mapping from uint8
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum FrameRateAmrWb
	{
		
		AmrWb6p60 = 0,
		
		AmrWb8p85 = 1,
		
		AmrWb12p60 = 2,
		
		AmrWb14p25 = 3,
		
		AmrWb15p85 = 4,
		
		AmrWb18p25 = 5,
		
		AmrWb19p85 = 6,
		
		AmrWb23p05 = 7,
		
		AmrWb23p85 = 8,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		Rate0 = 9,
		Rate1 = 10,
		Rate2 = 11,
		Rate3 = 12,
		Rate4 = 13,
		Rate5 = 14,
		Rate6 = 15,
		Rate7 = 16,
		Rate8 = 17,
	}
	
	/// <summary>
	/// Mapping from BYTE
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum FrameRateVersion1
	{
		
		Amr4p75 = 0,
		
		Amr5p15 = 1,
		
		Amr5p90 = 2,
		
		Amr6p70 = 3,
		
		Amr7p40 = 4,
		
		Amr7p95 = 5,
		
		Amr10p20 = 6,
		
		Amr12p20 = 7,
		
		GsmFullRate13p0 = 256,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		Rate0 = 257,
		Rate1 = 258,
		Rate2 = 259,
		Rate3 = 260,
		Rate4 = 261,
		Rate5 = 262,
		Rate6 = 263,
		Rate7 = 264,
	}
	
	/// <summary>
	/// Mapping from BYTE<br />Ref. DALI 9.3 IRATTD-N0063-I1 (section 5.7.4)
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum FrameStructure
	{
		/// <summary>
		/// FDD System
		/// </summary>
		Fdd = 0,
		/// <summary>
		/// TDD System - Uplink Downlink Configuration 0
		/// </summary>
		TddUlDlConf0 = 1,
		/// <summary>
		/// TDD System - Uplink Downlink Configuration 1
		/// </summary>
		TddUlDlConf1 = 2,
		/// <summary>
		/// TDD System - Uplink Downlink Configuration 2
		/// </summary>
		TddUlDlConf2 = 3,
		/// <summary>
		/// TDD System - Uplink Downlink Configuration 3
		/// </summary>
		TddUlDlConf3 = 4,
		/// <summary>
		/// TDD System - Uplink Downlink Configuration 4
		/// </summary>
		TddUlDlConf4 = 5,
		/// <summary>
		/// TDD System - Uplink Downlink Configuration 5
		/// </summary>
		TddUlDlConf5 = 6,
		/// <summary>
		/// TDD System - Uplink Downlink Configuration 6
		/// </summary>
		TddUlDlConf6 = 7,
	}
	
	/// <summary>
	/// Mapping from BYTE<br />Ref. DALI D11834_LOG_DOC 
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum FrameTypeAmrRx
	{
		/// <summary>
		/// RxSpeechGood
		/// </summary>
		RxSpeechGood = 0,
		/// <summary>
		/// RxSpeechDegraded
		/// </summary>
		RxSpeechDegraded = 1,
		/// <summary>
		/// RxOnSet
		/// </summary>
		RxOnSet = 2,
		/// <summary>
		/// RxSpeechBad
		/// </summary>
		RxSpeechBad = 3,
		/// <summary>
		/// RxSidFirst
		/// </summary>
		RxSidFirst = 4,
		/// <summary>
		/// RxSidUpdate
		/// </summary>
		RxSidUpdate = 5,
		/// <summary>
		/// RxSidBad
		/// </summary>
		RxSidBad = 6,
		/// <summary>
		/// RxNoData
		/// </summary>
		RxNoData = 7,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		NoData = 8,
		Bfi = 9,
		Good = 10,
	}
	
	/// <summary>
	/// Mapping from BYTE
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum FrameTypeAmrTx
	{
		/// <summary>
		/// TxSpeechGood (0,1)
		/// </summary>
		TxSpeechGood = 0,
		/// <summary>
		/// TxSidFirst (2)
		/// </summary>
		TxSidFirst = 1,
		/// <summary>
		/// TxSidUpdate (3,4)
		/// </summary>
		TxSidUpdate = 2,
		/// <summary>
		/// TxNoData (15,14,13)
		/// </summary>
		TxNoData = 3,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		Good = 4,
	}
	
	/// <summary>
	/// Mapping from BYTE
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum FrameTypeAmrWbRx
	{
		
		RxSpeechGood = 0,
		
		RxSpeechDegraded = 1,
		
		RxSpeechLost = 2,
		
		RxSpeechBad = 3,
		
		RxSidFirst = 4,
		
		RxSidUpdate = 5,
		
		RxSidBad = 6,
		
		RxNoData = 7,
		
		RxOnSet = 8,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		NoData = 9,
		Bfi = 10,
		Good = 11,
	}
	
	/// <summary>
	/// Mapping from uint8
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum FrameTypeIndexAmrNb
	{
		
		Amr4p75Kbps = 0,
		
		Amr5p15Kbps = 1,
		
		Amr5p90Kbps = 2,
		
		Amr6p70Kbps = 3,
		
		Amr7p40Kbps = 4,
		
		Amr7p95Kbps = 5,
		
		Amr10p2Kbps = 6,
		
		Amr12p2Kbps = 7,
		
		AmrSid = 8,
		
		GsmEfrSid = 9,
		
		TdmaEfrSid = 10,
		
		PdcEfrSid = 11,
		
		NoData = 15,
	}
	
	/// <summary>
	/// Mapping from uint8
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum FrameTypeIndexAmrWb
	{
		
		AmrWb6p60Kbps = 0,
		
		AmrWb8p85Kbps = 1,
		
		AmrWb12p65Kbps = 2,
		
		AmrWb14p25Kbps = 3,
		
		AmrWb15p85Kbps = 4,
		
		AmrWb18p25Kbps = 5,
		
		AmrWb19p85Kbps = 6,
		
		AmrWb23p05Kbps = 7,
		
		AmrWb23p85Kbps = 8,
		
		AmrWbSilenceFrame = 9,
	}
	
	/// <summary>
	/// Mapping from BYTE<br />Set to the server frame type of the current vocoder frame received.
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum FrameTypeVersion1
	{
		
		GsmFullRateSid = 0,
		
		GsmSpeechGood = 1,
		
		GsmBfi = 2,
		
		AmrSpeechGood = 255,
		
		AmrSpeechProDegraded = 511,
		
		AmrSpare = 767,
		
		AmrSpeechBad = 1023,
		
		AmrSidFirst = 1279,
		
		AmrSidUpdate = 1535,
		
		AmrSidBad = 1791,
		
		AmrNoData = 2047,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		Blank = 2048,
		NoData = 2049,
		Erasure = 2050,
	}
	
	/// <summary>
	/// Mapping from BYTE<br />Frequency Hopping Mode for PUSCH Channel
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum FrequencyHopping
	{
		/// <summary>
		/// Frequency Hopping Disabled
		/// </summary>
		FreqHopDisabled = 0,
		/// <summary>
		/// Inter-Subframe Frequency Hopping
		/// </summary>
		InterSfFreqHopping = 1,
		/// <summary>
		/// Intra and Inter-Subframe Frequency Hopping
		/// </summary>
		IntraAndInterSfFreqHopping = 2,
		/// <summary>
		/// Undefined
		/// </summary>
		Undefined = 3,
	}
	
	/// <summary>
	/// Mapping from BYTE<br />Frequency-selective precoding matrix indicator.
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum FrequencySelectivePrecodingMatrixIndicator
	{
		/// <summary>
		/// Feedback for wideband (TS 36.212 section 5.2.2.2)
		/// </summary>
		Wideband = 0,
		/// <summary>
		/// Feedback for subband (TS 36.212 section 5.2.2.1)
		/// </summary>
		Subband = 1,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		MultiPmi = 2,
	}
	
	/// <summary>
	/// Mapping from BYTE
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum GsmBand
	{
		/// <summary>
		/// "EGSM 900 Band"
		/// </summary>
		Egsm900 = 0,
		/// <summary>
		/// "PGSM 900 Band"
		/// </summary>
		Pgsm900 = 1,
		/// <summary>
		/// "GSM 850"
		/// </summary>
		Gsm850 = 2,
		/// <summary>
		/// "DCS 1800"
		/// </summary>
		Dcs1800 = 3,
		/// <summary>
		/// "PCS 1900"
		/// </summary>
		Pcs1900 = 4,
	}
	
	/// <summary>
	/// Mapping from BYTE<br />The Half Frame Hypothesis of the FPACH that matches the FPACH payload receive CRC result.
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum HalfFrameHypothesis
	{
		
		Preamble = 0,
		
		Midamble = 1,
	}
	
	/// <summary>
	/// Mapping from BYTE
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum High2Incl
	{
		
		NotIncluded = 0,
		
		Included = 1,
	}
	
	/// <summary>
	/// Mapping from uint8
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum HoFailureCause
	{
		
		None = 0,
		
		InvalidfCfg = 1,
		
		PhyLayerFailure = 2,
		
		RachT304ExpiryRachFailure = 3,
		
		RachT304ExpiryRachFailureMeasConfig = 4,
	}
	
	/// <summary>
	/// Mapping from BYTE
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum HoppingFlag
	{
		
		HoppingOff = 0,
		
		HoppingOn = 1,
	}
	
	/// <summary>
	/// Mapping from BYTE
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum HsDschStatus
	{
		/// <summary>
		/// CRC fail
		/// </summary>
		CrcFail = 0,
		/// <summary>
		/// CRC Pass
		/// </summary>
		CrcPass = 1,
		/// <summary>
		/// DTX indicator
		/// </summary>
		Dtx = 2,
		/// <summary>
		/// Reserved indicator
		/// </summary>
		Reserved = 3,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		NoTransportBlockExists = 4,
		DtxReceiver = 5,
		Ack = 6,
		Discontinuous_Transmission = 7,
		CrcNoError = 8,
		CrcError = 9,
		NO_UE = 10,
		ScchDecodedNotPdcchTarget = 11,
		CrcFailure = 12,
		Success = 13,
		Failure = 14,
		DtxSlot = 15,
	}
	
	/// <summary>
	/// Mapping from BYTE
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum HsdpaPhyChanType
	{
		
		HsScch = 0,
		
		HsPdsch = 1,
	}
	
	/// <summary>
	/// Mapping from uint32
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum ImsCauseId
	{
		
		CallTypeNormal = 0,
		
		CallTypeHold = 1,
		
		CallTypeUnhold = 2,
		
		CallTypeWaiting = 3,
		
		CallTypeConference = 4,
		
		CallTypeForward = 5,
		
		CallTypeTransfer = 6,
	}
	
	/// <summary>
	/// Mapping from UINT32<br />Contains the IMS Event message.
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum ImsEventMessageId
	{
		
		SipSessionIncomingMessageEv = 1,
		
		SipSessionOutgoingMessageEv = 2,
		
		SipSessionOutgoingMessageOkEv = 3,
		
		SipSessionIncomingMessageOkEv = 4,
		
		SipSessionOutgoingEv = 5,
		
		SipSessionIncomingEv = 6,
		
		SipSessionMediaParamEv = 7,
		
		SipOutgoingSessionProgressEv = 8,
		
		SipSessionRingingEv = 9,
		
		SipSessionIncomingCancelEv = 10,
		
		SipSessionOutgoingCancelEv = 11,
		
		SipSessionIncomingEstablishedEv = 12,
		
		SipSessionOutgoingEstablishedEv = 13,
		
		SipSessionIncomingTerminatedEv = 14,
		
		SipSessionOutgoingTerminatedOkEv = 15,
		
		SipSessionIncomingTerminatedOkEv = 16,
		
		SipIncomingReinviteEv = 17,
		
		SipOutgoingReinviteEv = 18,
		
		SipReinviteEstablishedEv = 19,
		
		SipAckReinviteEstablishedEv = 20,
		
		SipAckReinviteFailureEv = 21,
		
		SipSessionFailureEv = 22,
		
		SipSessionRequestFailureEv = 23,
		
		SipReinviteFailureEv = 24,
		
		SipSessionOutgoingUpdateEv = 25,
		
		SipSessionIncomingUpdateEv = 26,
		
		SipSessionIncomingInfoEv = 27,
		
		SipSessionOutgoingInfoEv = 28,
		
		SipSessionIncomingInfoOkEv = 29,
		
		SipIncomingPrackEv = 30,
		
		SipSessionIncomingReferEv = 31,
		
		SipSessionOutgoingReferEv = 32,
		
		SipSessionOutgoingReferOkEv = 33,
		
		SipSessionReferFinalEv = 34,
		
		SipSessionIncomingReferOkEv = 35,
		
		SipPrackSuccessEv = 36,
		
		SipSessionOutgoingInfoOkEv = 37,
		
		SipSessionCallBeingForwardedEv = 38,
		// Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
		Cancel = 39,
		ReceivingCancel = 40,
		ReceivingInvite = 41,
		ReceivingAck = 42,
		ReceivingPrack = 43,
		SendingInvite = 44,
		SendingAck = 45,
		SendingPrack = 46,
		LocalBye = 47,
		RemoteBye = 48,
		SendingBye = 49,
		ReceivingBye = 50,
		Background = 51,
		BackgroundVideo = 52,
		BackgroundInformational = 53,
		BackgroundMessage = 54,
		BackgroundOther = 55,
		SendingProvisionalResponse = 56,
		ReceivingProvisionalResponse = 57,
		SendingInformational = 58,
		ReceivingInformational = 59,
		ReceivingOptions = 60,
		SendingUpdate = 61,
		ReceivingUpdate = 62,
		SendingMessage = 63,
		ReceivingMessage = 64,
		Other = 65,
	}
}
