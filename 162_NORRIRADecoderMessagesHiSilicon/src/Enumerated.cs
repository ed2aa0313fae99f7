using NORRIRA.Decoder.Messages.Internal;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum AckNack
	{
		Nack,
		Ack
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum ActivePDPCContexts
	{
		activated,
		notactivated
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum AntennaCorrelation
	{
		Low,
		Medium,
		High,
		// Names 183 (HiSilicon refinement) gives these values.
		Alnusd = 3,
		Uncorr = Low,
		Corr = High,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum AntennaPortCount
	{
		OneAntenna,
		TwoAntenna,
		ThreeAntenna,
		FourAntenna
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum AperiodicCqiMode
	{
		Mode12,
		Mode20,
		Mode22,
		Mode30,
		Mode31
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum AttachAllowed
	{
		notallowed,
		allowed
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum Bandindex
	{
		Dcs1800,
		Pcs1900
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum Bandwidth
	{
		Bandwidth1p4,
		Bandwidth3,
		Bandwidth5,
		Bandwidth10,
		Bandwidth15,
		Bandwidth20,
		Unknown = 255,
		// Names 183 (HiSilicon refinement) gives these values.
		getEutraBandwidthType6 = Bandwidth1p4,
		getEutraBandwidthType15 = Bandwidth3,
		getEutraBandwidthType25 = Bandwidth5,
		getEutraBandwidthType50 = Bandwidth10,
		getEutraBandwidthType75 = Bandwidth15,
		getEutraBandwidthType100 = Bandwidth20,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CQIModulation
	{
		QPSK,
		QAM16
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CarrierIndex
	{
		Pcell,
		Scell1,
		Scell2,
		scell3
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CellAllowed
	{
		notallowed,
		allowed
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CellBarred
	{
		Barred,
		NotBarred
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CellIsBarred
	{
		barred,
		notbarred
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CellType
	{
		PcellOnly,
		ScellOnly,
		PCellScell
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum ChanType
	{
		TCH_F = 1,
		TCH_H,
		SDCCH_4,
		SDCCH_8,
		// Names 183 (HiSilicon refinement) gives these values.
		TchF = TCH_F,
		TchH = TCH_H,
		Sdcch4 = SDCCH_4,
		Sdcch8 = SDCCH_8,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CipheringAlgorithm
	{
		None,
		A51,
		A52,
		A53,
		A54,
		A55,
		A56,
		A57,
		// Names 183 (HiSilicon refinement) gives these values.
		CIPH_ALGO_CIPH_A50 = None,
		CIPH_ALGO_CIPH_A51 = A51,
		CIPH_ALGO_CIPH_A52 = A52,
		CIPH_ALGO_CIPH_A53 = A53,
		CIPH_ALGO_CIPH_A54 = A54,
		CIPH_ALGO_CIPH_EEA1 = 8,
		CIPH_ALGO_CIPH_EEA2 = 9,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum ConnectionStatus
	{
		Disconnected,
		Connected
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CpType
	{
		Normal,
		Extended
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CqiReportMode
	{
		ModeA12,
		ModeA20,
		ModeA22,
		ModeA30,
		ModeA31,
		ModeP10,
		ModeP11,
		ModeP20,
		ModeP21,
		// Names 183 (HiSilicon refinement) gives these values.
		MODE_AUTO = 9,
		MODE_DIABLED = 10,
		MODE_IDLE = 11,
		MODE_CONFIGURED = 12,
		MODE_PUCCH = 13,
		MODE_DL_SCHE = 14,
		MODE_RA_MSG3_NEW_TRANSMISSION = 15,
		MODE_RDLCCH_CQI = 16,
		MODE_RA_CQI = 17,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CqiRptType
	{
		Periodic = 1,
		Aperiodic
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum CurrentReportType
	{
		Ri,
		WCqi,
		SCqi,
		Other,
		// Names 183 (HiSilicon refinement) gives these values.
		Type1 = WCqi,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum DciFmt
	{
		Dci0,
		Dci1,
		Dci1A,
		Dci1B,
		Dci1C,
		Dci1D,
		Dci2,
		Dci2A,
		Dci2B,
		Dci3,
		Dci3A,
		Invalid = 0x100
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum DciFormat
	{
		Dci1C,
		Dci1A,
		Dci1B,
		Dci1,
		Dci1D,
		Dci2,
		Dci2A,
		Dci3,
		Dci3A,
		Dci0
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum DlCorrType
	{
		WeakCorrelated,
		StrongCorrelated,
		ModerateCorrelated
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum DrxCycleType
	{
		NonCdrx,
		ShortCdrx,
		LongCdrx,
		// Names 183 (HiSilicon refinement) gives these values.
		Long = LongCdrx,
		Short = ShortCdrx,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum DschModulation
	{
		ModulationQpsk,
		Modulation16Qam,
		// Names 183 (HiSilicon refinement) gives these values.
		QPSK = ModulationQpsk,
		SixteenQam = Modulation16Qam,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum DtSwitch
	{
		DisableReporting,
		EnableDtReport
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum EmmSubstate
	{
		EmmNull,
		EmmDeregisteredNormalService,
		EmmDeregisteredLimitedService,
		EmmDeregisteredAttemptingToAttach,
		EmmDeregisteredPlmnSearch,
		EmmDeregisteredNoImsi,
		EmmDeregisteredAttachNeeded,
		EmmDeregisteredNoCellAvailable,
		EmmRegisteredNormalService = 17,
		EmmRegisteredAttemptingToUpdate,
		EmmRegisteredLimitedService,
		EmmRegisteredPlmnSearch,
		EmmRegisteredWaitAccessGrantInd,
		EmmRegisteredNoCellAvailable,
		EmmRegisteredAttemptingToUpdateMm,
		EmmRegisteredImsiDetachWaitCnCnf,
		EmmRegisteredImsiDetachWaitRrcRelInd
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum ErrorCode : long
	{
		Success = 0L,
		Fail = 1L
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum Flag
	{
		No,
		Yes
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum FrequencyBand
	{
		Gsm900 = 1,
		Dcs1800,
		Pcs1900,
		Gsm850 = 0,
		Invalid = 255
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum GmmUpdateStatusEnum
	{
		UpdateStatusGu1,
		UpdateStatusGu2,
		UpdateStatusGu3,
		GmmUpdateStatusButt
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum GprsMode
	{
		PacketIdle = 1,
		PacketTransfer,
		// Names 183 (HiSilicon refinement) gives these values.
		Idle = PacketIdle,
		Packet = PacketTransfer,
		PCell = PacketTransfer,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum GrrBandIndicator
	{
		Dcs1800,
		Pcs1900,
		Butt
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum GsmMode
	{
		Idle = 1,
		Dedicated,
		// Names 183 (HiSilicon refinement) gives these values.
		Voice = Dedicated,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum GuSwitch
	{
		StopReporting,
		StartReporting
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum GuSwitch16
	{
		StopReporting,
		StartReporting
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum HoppingState
	{
		notused,
		used
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum InSequenceDelivery
	{
		NotSequenceDelivery,
		InSequenceDelivery
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum InactiveTimer
	{
		PSF1,
		PSF2,
		PSF3,
		PSF4,
		PSF5,
		PSF6,
		PSF8,
		PSF10,
		PSF20,
		PSF30,
		PSF40,
		PSF50,
		PSF60,
		PSF80,
		PSF100,
		PSF200,
		PSF300,
		PSF500,
		PSF750,
		PSF1280,
		PSF1920,
		PSF2560,
		SPARE10,
		SPARE9,
		SPARE8,
		SPARE7,
		SPARE6,
		SPARE5,
		SPARE4,
		SPARE3,
		SPARE2,
		SPARE1
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum InactivityTimerState
	{
		InactiveStatus,
		ActiveStatus,
		// Names 183 (HiSilicon refinement) gives these values.
		Running = ActiveStatus,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum IntraFreqResel
	{
		NotAllowed,
		Allowed
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum IpAddressType
	{
		Invalid = 0x00,
		IPv4 = 0x01,
		IPv6 = 0x02,
		IPv4v6 = 0x03
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum IsCarrierValid
	{
		False,
		True,
		// Names 183 (HiSilicon refinement) gives these values.
		CarrierValid = True,
		Invalid = False,
		IsValid = True,
		Off = False,
		Valid = True,
		ValueValid = True,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum Lock
	{
		Unlock,
		Lock
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum LockType : long
	{
		Lock = 0L,
		Unlock
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum LogCategory : long
	{
		AirMessage = 1L,
		LayerMessage,
		KeyEventMessage,
		UserPlaneMessage
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum LogId : long
	{
		NotApplicable = 0L,
		SyncStatus = 2308L,
		SyncLossStatus = 2319L,
		CellMeasurement = 2440L,
		NasStatusAndPribeniaInfo = 2909L,
		UeLrrcToGsmMeas = 4796L,
		TdsCellMeasurementInformation = 5239L,
		UeGrrcToTrrcMeas = 6318L,
		UeTrrcToGrrcMeas = 6272L,
		UeLrrcToTrrcMeas = 6562L,
		UeTrrcToLrrcMeas = 6637L,
		TdsLOneDpchConfig = 4962L,
		TdsLOneHspdschConfig = 4972L,
		TdsLOneEpuchConfig = 4976L,
		TdsLOneHsupaInfoConfig = 5005L,
		TdsLOneEpuchSend = 4977L,
		TdsLOnePrachSend = 4960L,
		TdsLOneDchMeas = 4998L,
		TdsLOneHoSyncSend = 4966L,
		TdsLOneCpdcpConfig = 5293L,
		TdsLOneCrlcConfig = 5337L
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum LogicalChannelType
	{
		Ccch,
		Dcch
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum LteNasEmmState
	{
		EmmNull,
		EmmDeregistered,
		EmmRegisteredInitiated,
		EmmRegistered,
		EmmDeregisteredInitiated,
		EmmTrackingAreaUpdatingInitiated,
		EmmBUTT = 7,
		EmmServiceRequestInitiated,
		// Names 183 (HiSilicon refinement) gives these values.
		EMM_MS_DEREG = EmmDeregistered,
		EMM_MS_DEREG_INIT = EmmDeregisteredInitiated,
		EMM_MS_REG = EmmRegistered,
		EMM_MS_REG_INIT = EmmRegisteredInitiated,
		EMM_MS_SER_INIT = EmmServiceRequestInitiated,
		EMM_MS_TAU_INIT = EmmTrackingAreaUpdatingInitiated,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum Measmode
	{
		Idle,
		Connected
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum MeasurementMode
	{
		IdleMode,
		ConnectMode
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum MidambleAllocationMode
	{
		DefaultMidamble,
		CommonMidamble,
		UeSpecificMidamble,
		Invalid = 65535
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum MmUpdateStatusEnum
	{
		UpdateStatusU1,
		UpdateStatusU2,
		UpdateStatusU3,
		MmUpdateStatusButt
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum ModeSelect : long
	{
		Invalid = 0L,
		Fdd = 2L,
		Tdd = 3L
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum NasGmmSubStateEnum
	{
		InvalidValue,
		DeregisteredNormalService = 16,
		DeregisteredLimitedService,
		DeregisteredAttachNeeded,
		DeregisteredAttemptingToAttach,
		DeregisteredNoCellAvailable,
		DeregisteredPlmnSearch,
		DeregisteredNoImsi,
		RegisteredNormalService = 32,
		RegisteredLimitedService,
		RegisteredUpdateNeeded,
		RegisteredAttemptingToUpdate,
		RegisteredNoCellAvailable,
		RegisteredPlmnSearch,
		RegisteredAttemptingToUpdateMm,
		RegisteredImsiDetachInitiated,
		RegisteredWaitForRau,
		GmmSubStateButt
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum NasMmSubStateEnum
	{
		InvalidValue,
		NoCellAvailable,
		PlmnSearch,
		NormalService,
		LimitedService,
		AttemptingToUpdate,
		LocationUpdateNeeded,
		PlmnSearchNormalService,
		NoImsi,
		MmSubStateButt
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum NasOmGmmStateEnum
	{
		StateGmmNull,
		RegisteredInitiated,
		DeregisteredInitiated,
		RoutingAreaUpdatingInitiated,
		ServiceRequestInitiated,
		TcActive,
		GprsSuspension,
		Deregistered = 16,
		Registered = 32,
		SuspendedNormalService = 48,
		SuspendedGprsSuspension,
		SuspendedWaitForSysInfo,
		GmmStateButt,
		// Names 183 (HiSilicon refinement) gives these values.
		NullState = StateGmmNull,
		DeregisteredState = Deregistered,
		GmmRegisteredInitiatedState = RegisteredInitiated,
		GmmRegisteredNormalServiceState = Registered,
		GmmRegisteredUpdatingState = RoutingAreaUpdatingInitiated,
		GmmDeregisteredInitiatedState = DeregisteredInitiated,
		GmmDeregisteredPlmnSearchState = 52,
		GmmRegisteredLimitedServiceState = 53,
		GmmDeregisteredAttempt2RegisterState = 54,
		GmmDeregisteredNoCellAvailableState = 55,
		GmmDeregisteredNoImsiState = 56,
		GmmDeregisteredPowerOffState = 57,
		GmmDeregisteredFailedLa2ImsiFlag2TrueState = 58,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum NasOmMmStateEnum
	{
		StateMmNull,
		StateMmIdle,
		WaitForOutgoingMmConnect = 9,
		MmConnectAct,
		WaitForNetCommand,
		WaitForRrConnectMmConnect,
		WaitForReestWaitForReestReq,
		WaitForReestWaitForEstCnf,
		WaitForRrAct,
		WaitForAdditionalOutgoingMmConnect,
		LocationUpdatingPend,
		ImsiDetachPend,
		MmWaitForAttach,
		WaitForRrConnectLocationUpdating = 22,
		LuInitiated,
		LuRejected,
		WaitForRrConnectImsiDetach,
		ImsiDetachInitiate,
		ProcessCmServPrompt,
		TestControlAct = 31,
		MmInterRatChg,
		MmStateButt
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum NasStatus : long
	{
		Null,
		Ps,
		Cs,
		PsAndCs
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum NetLockType
	{
		LockFreq,
		LockCell,
		LockBand
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum NetModeEnum
	{
		NetOperateMode1,
		NetOperateMode2,
		NetOperateMode3,
		NetOperateModeButt
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum OndurationTimer
	{
		PSF1,
		PSF2,
		PSF3,
		PSF4,
		PSF5,
		PSF6,
		PSF8,
		PSF10,
		PSF20,
		PSF30,
		PSF40,
		PSF50,
		PSF60,
		PSF80,
		PSF100,
		PSF200
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum OndurationTimerState
	{
		InactiveStatus,
		ActiveStatus,
		// Names 183 (HiSilicon refinement) gives these values.
		Running = ActiveStatus,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum OtaDirection
	{
		Uplink,
		Downlink
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum PDPDelayClass
	{
		reserved,
		delayclassone,
		delayclasstwo,
		delayclassthree,
		delayclassfour,
		twodelayclassfour,
		threedelayclassfour,
		tworeserved
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum PDPMeanThroughput
	{
		reserved,
		onehundredoctetperhr,
		twohundreoctetperhr,
		fivehundredoctetperhr,
		onethousandoctetperhr,
		twothousandoctetperhr,
		fivethousandoctetperhr,
		tenthousandoctetperhr,
		twentythousandoctetperhr,
		fiftythousandoctetperhr,
		onehundredthousandoctetperhr,
		twohundredthousandoctetperhr,
		fivehundredthousandoctetperhr,
		onemiloctetperhr,
		twomiloctetperhr,
		fivemiloctetperhr,
		tenmiloctetperhr,
		twentymiloctetperhr,
		fiftymiloctetperhr,
		onebesteffort,
		twobesteffort,
		threebesteffort,
		fourbesteffort,
		fivebesteffort,
		sixbesteffort,
		sevenbesteffort,
		eightbesteffort,
		ninebesteffort,
		tenbesteffort,
		elevenbesteffort,
		tworeserved,
		twelvebesteffort
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum PDPPeakThroughput
	{
		reserved,
		atmostonethousandoctetpersec,
		atmosttwothousandoctetpersec,
		atmostfourthousandoctetpersec,
		atmosteightthousandoctetpersec,
		atmostonesixthousandoctetpersec,
		atmostthreetwothousandoctetpersec,
		atmostsixfourthousandoctetpersec,
		atmostonetwoeightthousandoctetpersec,
		atmosttwofivesixthousandoctetpersec,
		twoatmostonethousandoctetpersec,
		threeatmostonethousandoctetpersec,
		fouratmostonethousandoctetpersec,
		fiveatmostonethousandoctetpersec,
		sixatmostonethousandoctetpersec,
		tworeserved
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum PDPPrecedenceClass
	{
		reserved,
		highpriority,
		normalpriority,
		lowpriority,
		secondnormalpriority,
		thirdnormalpriority,
		forthnormalpriority,
		tworeserved
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum PDPReliabilityClass
	{
		reserved,
		unackGtpAckLlcRlcProtectionDAta,
		twounackGtpAckLlcRlcProtectionDAta,
		unackGtpLlcAckRlcProtectionDAta,
		unackGtpLlcRlcProtectionDAta,
		twounackGtpLlcRlcProtectionDAta,
		twounackGtpLlcAckRlcProtectionDAta,
		tworeserved
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum PdpType
	{
		DefaultBearer,
		DedicatedBearer
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum PeriodicCqiMode
	{
		Mode10,
		Mode11,
		Mode20,
		Mode21,
		// Names 183 (HiSilicon refinement) gives these values.
		PUCCH_CQI = 4,
		RRC_CONNECTION_SETUP_1ST = 5,
		SIB2 = 6,
		Unknown = 7,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum PhichResource
	{
		OneSixth,
		OneHalf,
		One,
		Two,
		Undefined = 255
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum PlmnSelModeEnum
	{
		PlmnSelModeAuto,
		PlmnSelModeManual,
		PlmnSelModeButt
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum PollingInfoPresent
	{
		NoPollingInfoPresent,
		PollingInfoPresent
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum PowerOffset
	{
		UL0L,
		UL1L,
		UL2L,
		UL3L
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum ProState : long
	{
		Idle = 0L,
		Fch = 3L,
		Dch = 4L
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum PsCipheringAlgorithm
	{
		GprsNotUsed,
		GprsGea1,
		GprsGea2,
		GprsGea3,
		GprsGea4,
		GprsGea5,
		GprsGea6,
		GprsGea7,
		// Names 183 (HiSilicon refinement) gives these values.
		NONE = GprsNotUsed,
		CIPH_A51 = GprsGea1,
		CIPH_A52 = GprsGea2,
		CIPH_A53 = GprsGea3,
		CIPH_A54 = GprsGea4,
		CIPH_A5141 = GprsGea5,
		CIPH_EEA1 = 8,
		CIPH_EEA2 = 9,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum PucchFormat
	{
		Format1,
		Format1a,
		Format1b,
		Format2,
		Format2a,
		Format2b
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum RadioAccessTechnology : long
	{
		Wcdma = 0L,
		Gsm = 1L,
		Lte = 3L,
		Tdscdma = 4L,
		// Names 183 (HiSilicon refinement) gives these values.
		GsmOrEgprs = Gsm,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum RbDirection
	{
		UnidirectionUplink = 1,
		UnidirectionDownlink,
		Bidirection,
		// Names 183 (HiSilicon refinement) gives these values.
		Uplink = UnidirectionUplink,
		Downlink = UnidirectionDownlink,
		DownlinkAndUplink = Bidirection,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum RbMode
	{
		TM,
		UM,
		AM
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum RbModeTwo
	{
		AM,
		UM,
		TM,
		// Names 183 (HiSilicon refinement) gives these values.
		RLC_AM_MD = AM,
		RLC_UM_MD = UM,
		RLC_TM_MD = TM,
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum RbState
	{
		NULL,
		AMT,
		TUT,
		AMS,
		UMS,
		RST,
		RAS
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum RbStatus
	{
		Active,
		Suspend,
		Invalid
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum RbType
	{
		SignalingRadioBearer,
		DefaultDedicatedRadioBearer,
		DataRadioBearer
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum Reestablishment
	{
		notqualified,
		qualified
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum ReportType
	{
		NoData = 0x1F,
		IntraFrequencyMeasurement = 51,
		InterFrequencyMeasurement = 52
	}
	public enum RequestResponseIndicator
	{
		Unknown,
		CommandRequest,
		CommandResponse,
		ReportedData,
		Internal
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum RetransmissionTimer
	{
		PSF1,
		PSF2,
		PSF4,
		PSF6,
		PSF8,
		PSF16,
		PSF24,
		PSF33
	}
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public enum RlcMode
	{
		AcknowledgeMode,
		UnacknowledgeMode,
		TransparentMode,
		Invalid,
		// Names 183 (HiSilicon refinement) gives these values.
		Am = AcknowledgeMode,
		Um = UnacknowledgeMode,
		Tm = TransparentMode,
	}
}
