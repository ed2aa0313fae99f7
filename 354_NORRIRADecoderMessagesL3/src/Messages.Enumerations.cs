namespace NORRIRA.Decoder.Messages.L3
{

	#region Type MaxPDCP_SN_WindowSize (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MaxPDCP_SN_WindowSize
	{
		/// <remarks/>
		sn255,

		/// <remarks/>
		sn65535,

	}
	#endregion //Type MaxPDCP_SN_WindowSize

	#region Type MaxPhysChPerTimeslot (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MaxPhysChPerTimeslot
	{
		/// <remarks/>
		ts1,

		/// <remarks/>
		ts2,

	}
	#endregion //Type MaxPhysChPerTimeslot

	#region Type MaxROHC_ContextSessions_r4 (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MaxROHC_ContextSessions_r4
	{
		/// <remarks/>
		s2,

		/// <remarks/>
		s4,

		/// <remarks/>
		s8,

		/// <remarks/>
		s12,

		/// <remarks/>
		s16,

		/// <remarks/>
		s24,

		/// <remarks/>
		s32,

		/// <remarks/>
		s48,

		/// <remarks/>
		s64,

		/// <remarks/>
		s128,

		/// <remarks/>
		s256,

		/// <remarks/>
		s512,

		/// <remarks/>
		s1024,

		/// <remarks/>
		s16384,

	}
	#endregion //Type MaxROHC_ContextSessions_r4

	#region Type MaxRST (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MaxRST
	{
		/// <remarks/>
		rst1,

		/// <remarks/>
		rst4,

		/// <remarks/>
		rst6,

		/// <remarks/>
		rst8,

		/// <remarks/>
		rst12,

		/// <remarks/>
		rst16,

		/// <remarks/>
		rst24,

		/// <remarks/>
		rst32,

	}
	#endregion //Type MaxRST

	#region Type MaxReportedCellsOnRACH (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MaxReportedCellsOnRACH
	{
		/// <remarks/>
		noReport,

		/// <remarks/>
		currentCell,

		/// <remarks/>
		currentAnd_1_BestNeighbour,

		/// <remarks/>
		currentAnd_2_BestNeighbour,

		/// <remarks/>
		currentAnd_3_BestNeighbour,

		/// <remarks/>
		currentAnd_4_BestNeighbour,

		/// <remarks/>
		currentAnd_5_BestNeighbour,

		/// <remarks/>
		currentAnd_6_BestNeighbour,

	}
	#endregion //Type MaxReportedCellsOnRACH

	#region Type MaxSimultaneousTransChsDL (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MaxSimultaneousTransChsDL
	{
		/// <remarks/>
		e4,

		/// <remarks/>
		e8,

		/// <remarks/>
		e16,

		/// <remarks/>
		e32,

	}
	#endregion //Type MaxSimultaneousTransChsDL

	#region Type MaxSimultaneousTransChsUL (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MaxSimultaneousTransChsUL
	{
		/// <remarks/>
		dummy,

		/// <remarks/>
		e4,

		/// <remarks/>
		e8,

		/// <remarks/>
		e16,

		/// <remarks/>
		e32,

	}
	#endregion //Type MaxSimultaneousTransChsUL

	#region Type MaxTransportBlocksDL (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MaxTransportBlocksDL
	{
		/// <remarks/>
		tb4,

		/// <remarks/>
		tb8,

		/// <remarks/>
		tb16,

		/// <remarks/>
		tb32,

		/// <remarks/>
		tb48,

		/// <remarks/>
		tb64,

		/// <remarks/>
		tb96,

		/// <remarks/>
		tb128,

		/// <remarks/>
		tb256,

		/// <remarks/>
		tb512,

	}
	#endregion //Type MaxTransportBlocksDL

	#region Type MaxTransportBlocksUL (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MaxTransportBlocksUL
	{
		/// <remarks/>
		dummy,

		/// <remarks/>
		tb4,

		/// <remarks/>
		tb8,

		/// <remarks/>
		tb16,

		/// <remarks/>
		tb32,

		/// <remarks/>
		tb48,

		/// <remarks/>
		tb64,

		/// <remarks/>
		tb96,

		/// <remarks/>
		tb128,

		/// <remarks/>
		tb256,

		/// <remarks/>
		tb512,

	}
	#endregion //Type MaxTransportBlocksUL

	#region Type MaximumAM_EntityNumberRLC_Cap (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MaximumAM_EntityNumberRLC_Cap
	{
		/// <remarks/>
		dummy,

		/// <remarks/>
		am4,

		/// <remarks/>
		am5,

		/// <remarks/>
		am6,

		/// <remarks/>
		am8,

		/// <remarks/>
		am16,

		/// <remarks/>
		am30,

	}
	#endregion //Type MaximumAM_EntityNumberRLC_Cap

	#region Type MaximumRLC_WindowSize (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MaximumRLC_WindowSize
	{
		/// <remarks/>
		mws2047,

		/// <remarks/>
		mws4095,

	}
	#endregion //Type MaximumRLC_WindowSize

	#region Type MeasurementQuantityEUTRA (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MeasurementQuantityEUTRA
	{
		/// <remarks/>
		rsrp,

		/// <remarks/>
		rsrq,

	}
	#endregion //Type MeasurementQuantityEUTRA

	#region Type MeasurementQuantityGSM (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MeasurementQuantityGSM
	{
		/// <remarks/>
		gsm_CarrierRSSI,

		/// <remarks/>
		dummy,

	}
	#endregion //Type MeasurementQuantityGSM

	#region Type MessType (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MessType
	{
		transportFormatCombinationControl,
	}
	#endregion //Type MessType

	#region Type MidambleConfigurationBurstType1 (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MidambleConfigurationBurstType1
	{
		/// <remarks/>
		ms4,

		/// <remarks/>
		ms8,

		/// <remarks/>
		ms16,

	}
	#endregion //Type MidambleConfigurationBurstType1

	#region Type MidambleConfigurationBurstType1and3 (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MidambleConfigurationBurstType1and3
	{
		/// <remarks/>
		ms4,

		/// <remarks/>
		ms8,

		/// <remarks/>
		ms16,

	}
	#endregion //Type MidambleConfigurationBurstType1and3

	#region Type MidambleConfigurationBurstType2 (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MidambleConfigurationBurstType2
	{
		/// <remarks/>
		ms3,

		/// <remarks/>
		ms6,

	}
	#endregion //Type MidambleConfigurationBurstType2

	#region Type MidambleConfigurationBurstType2_VHCR (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MidambleConfigurationBurstType2_VHCR
	{
		/// <remarks/>
		ms4,

		/// <remarks/>
		ms8,

	}
	#endregion //Type MidambleConfigurationBurstType2_VHCR

	#region Type MinReduced_E_DPDCH_GainFactor (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MinReduced_E_DPDCH_GainFactor
	{
		/// <remarks/>
		m8_15,

		/// <remarks/>
		m11_15,

		/// <remarks/>
		m15_15,

		/// <remarks/>
		m21_15,

		/// <remarks/>
		m30_15,

		/// <remarks/>
		m42_15,

		/// <remarks/>
		m60_15,

		/// <remarks/>
		m84_15,

	}
	#endregion //Type MinReduced_E_DPDCH_GainFactor

	#region Type MinimumSF_DL (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MinimumSF_DL
	{
		/// <remarks/>
		sf1,

		/// <remarks/>
		sf16,

	}
	#endregion //Type MinimumSF_DL

	#region Type MinimumSF_DL_768 (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MinimumSF_DL_768
	{
		/// <remarks/>
		sf1,

		/// <remarks/>
		sf32,

	}
	#endregion //Type MinimumSF_DL_768

	#region Type MinimumSF_UL (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MinimumSF_UL
	{
		/// <remarks/>
		sf1,

		/// <remarks/>
		sf2,

		/// <remarks/>
		sf4,

		/// <remarks/>
		sf8,

		/// <remarks/>
		dummy,

	}
	#endregion //Type MinimumSF_UL

	#region Type MinimumSpreadingFactor (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MinimumSpreadingFactor
	{
		/// <remarks/>
		sf4,

		/// <remarks/>
		sf8,

		/// <remarks/>
		sf16,

		/// <remarks/>
		sf32,

		/// <remarks/>
		sf64,

		/// <remarks/>
		sf128,

		/// <remarks/>
		sf256,

	}
	#endregion //Type MinimumSpreadingFactor

	#region Type MmCmServiceType (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MmCmServiceType
	{
		MoCallOrPacketModeEstablished=1,	
		EmergencyCallEstablishment=2,			
		ShortMessageService=4,					
		SupplementaryServiceActivation=8,			
		VoiceGroupCallEstablishment=9,			
		VoiceBroadcastCallEstablishment=10,			
		LocationServices=11,
		// Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
		Mobile_Originating_Call = 12,
		Emergency_Call = 13,
		Emergency = 14,
		MobileOriginatedCall = 15,
	}
	#endregion //Type MmCmServiceType

	#region Type MultiModeCapability (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MultiModeCapability
	{
		/// <remarks/>
		tdd,

		/// <remarks/>
		fdd,

		/// <remarks/>
		fdd_tdd,

	}
	#endregion //Type MultiModeCapability

	#region Type MultiflowCellType (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MultiflowCellType
	{
		/// <remarks/>
		intra_nodeB,

		/// <remarks/>
		inter_nodeB,

	}
	#endregion //Type MultiflowCellType

	#region Type MultiflowMIMOCapability (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MultiflowMIMOCapability
	{
		/// <remarks/>
		single_stream,

		/// <remarks/>
		dual_stream,

	}
	#endregion //Type MultiflowMIMOCapability

	#region Type MultipathIndicator (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum MultipathIndicator
	{
		/// <remarks/>
		nm,

		/// <remarks/>
		low,

		/// <remarks/>
		medium,

		/// <remarks/>
		high,

	}
	#endregion //Type MultipathIndicator

	#region Type N_312 (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum N_312
	{
		/// <remarks/>
		s1,

		/// <remarks/>
		s50,

		/// <remarks/>
		s100,

		/// <remarks/>
		s200,

		/// <remarks/>
		s400,

		/// <remarks/>
		s600,

		/// <remarks/>
		s800,

		/// <remarks/>
		s1000,

	}
	#endregion //Type N_312

	#region Type N_312_r5 (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum N_312_r5
	{
		/// <remarks/>
		s1,

		/// <remarks/>
		s2,

		/// <remarks/>
		s4,

		/// <remarks/>
		s10,

		/// <remarks/>
		s20,

		/// <remarks/>
		s50,

		/// <remarks/>
		s100,

		/// <remarks/>
		s200,

		/// <remarks/>
		s400,

		/// <remarks/>
		s600,

		/// <remarks/>
		s800,

		/// <remarks/>
		s1000,

	}
	#endregion //Type N_312_r5

	#region Type N_312ext (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum N_312ext
	{
		/// <remarks/>
		s2,

		/// <remarks/>
		s4,

		/// <remarks/>
		s10,

		/// <remarks/>
		s20,

	}
	#endregion //Type N_312ext

	#region Type N_313 (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum N_313
	{
		/// <remarks/>
		s1,

		/// <remarks/>
		s2,

		/// <remarks/>
		s4,

		/// <remarks/>
		s10,

		/// <remarks/>
		s20,

		/// <remarks/>
		s50,

		/// <remarks/>
		s100,

		/// <remarks/>
		s200,

	}
	#endregion //Type N_313

	#region Type N_315 (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum N_315
	{
		/// <remarks/>
		s1,

		/// <remarks/>
		s50,

		/// <remarks/>
		s100,

		/// <remarks/>
		s200,

		/// <remarks/>
		s400,

		/// <remarks/>
		s600,

		/// <remarks/>
		s800,

		/// <remarks/>
		s1000,

	}
	#endregion //Type N_315

	#region Type N_315_r5 (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum N_315_r5
	{
		/// <remarks/>
		s1,

		/// <remarks/>
		s2,

		/// <remarks/>
		s4,

		/// <remarks/>
		s10,

		/// <remarks/>
		s20,

		/// <remarks/>
		s50,

		/// <remarks/>
		s100,

		/// <remarks/>
		s200,

		/// <remarks/>
		s400,

		/// <remarks/>
		s600,

		/// <remarks/>
		s800,

		/// <remarks/>
		s1000,

	}
	#endregion //Type N_315_r5

	#region Type N_315ext (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum N_315ext
	{
		/// <remarks/>
		s2,

		/// <remarks/>
		s4,

		/// <remarks/>
		s10,

		/// <remarks/>
		s20,

	}
	#endregion //Type N_315ext

	#region Type N_GAP (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum N_GAP
	{
		/// <remarks/>
		f2,

		/// <remarks/>
		f4,

		/// <remarks/>
		f8,

	}
	#endregion //Type N_GAP

	#region Type NetworkAssistedGPS_Supported (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum NetworkAssistedGPS_Supported
	{
		/// <remarks/>
		networkBased,

		/// <remarks/>
		ue_Based,

		/// <remarks/>
		bothNetworkAndUE_Based,

		/// <remarks/>
		noNetworkAssistedGPS,
		// Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
		NotSupported = 4,
	}
	#endregion //Type NetworkAssistedGPS_Supported

	#region Type NoExplicitDiscard (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum NoExplicitDiscard
	{
		/// <remarks/>
		dt10,

		/// <remarks/>
		dt20,

		/// <remarks/>
		dt30,

		/// <remarks/>
		dt40,

		/// <remarks/>
		dt50,

		/// <remarks/>
		dt60,

		/// <remarks/>
		dt70,

		/// <remarks/>
		dt80,

		/// <remarks/>
		dt90,

		/// <remarks/>
		dt100,

	}
	#endregion //Type NoExplicitDiscard

	#region Type NumberOfTPC_Bits (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum NumberOfTPC_Bits
	{
		/// <remarks/>
		tpc4,

	}
	#endregion //Type NumberOfTPC_Bits

	#region Type OTDOA_SearchWindowSize (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum OTDOA_SearchWindowSize
	{
		/// <remarks/>
		c20,

		/// <remarks/>
		c40,

		/// <remarks/>
		c80,

		/// <remarks/>
		c160,

		/// <remarks/>
		c320,

		/// <remarks/>
		c640,

		/// <remarks/>
		c1280,

		/// <remarks/>
		moreThan1280,

	}
	#endregion //Type OTDOA_SearchWindowSize

	#region Type OutofSyncWindow (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum OutofSyncWindow
	{
		/// <remarks/>
		ms40,

		/// <remarks/>
		ms80,

		/// <remarks/>
		ms160,

		/// <remarks/>
		ms320,

		/// <remarks/>
		ms640,

		/// <remarks/>
		spare3,

		/// <remarks/>
		spare2,

		/// <remarks/>
		spare1,

	}
	#endregion //Type OutofSyncWindow

	#region Type PCPICH_UsageForChannelEst (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PCPICH_UsageForChannelEst
	{
		/// <remarks/>
		mayBeUsed,

		/// <remarks/>
		shallNotBeUsed,

	}
	#endregion //Type PCPICH_UsageForChannelEst

	#region Type PCP_Length (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PCP_Length
	{
		/// <remarks/>
		as0,

		/// <remarks/>
		as8,

	}
	#endregion //Type PCP_Length

	#region Type PDCP_PDU_Header (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PDCP_PDU_Header
	{
		/// <remarks/>
		present,

		/// <remarks/>
		absent,

	}
	#endregion //Type PDCP_PDU_Header

	#region Type PDCP_ROHC_TargetMode (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PDCP_ROHC_TargetMode
	{
		/// <remarks/>
		o_Mode,

		/// <remarks/>
		r_Mode,

	}
	#endregion //Type PDCP_ROHC_TargetMode

	#region Type PI_CountPerFrame (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PI_CountPerFrame
	{
		/// <remarks/>
		e18,

		/// <remarks/>
		e36,

		/// <remarks/>
		e72,

		/// <remarks/>
		e144,

	}
	#endregion //Type PI_CountPerFrame

	#region Type PRACH_Midamble (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PRACH_Midamble
	{
		/// <remarks/>
		direct,

		/// <remarks/>
		direct_Inverted,

	}
	#endregion //Type PRACH_Midamble

	#region Type PagingCause (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PagingCause
	{
		/// <remarks/>
		terminatingConversationalCall,

		/// <remarks/>
		terminatingStreamingCall,

		/// <remarks/>
		terminatingInteractiveCall,

		/// <remarks/>
		terminatingBackgroundCall,

		/// <remarks/>
		terminatingHighPrioritySignalling,

		/// <remarks/>
		terminatingLowPrioritySignalling,

		/// <remarks/>
		terminatingCauseUnknown,

		/// <remarks/>
		spare,

	}
	#endregion //Type PagingCause

	#region Type PagingIndicatorLength (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PagingIndicatorLength
	{
		/// <remarks/>
		pi4,

		/// <remarks/>
		pi8,

		/// <remarks/>
		pi16,

	}
	#endregion //Type PagingIndicatorLength

	#region Type PagingRecordTypeID (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PagingRecordTypeID
	{
		/// <remarks/>
		imsi_GSM_MAP,

		/// <remarks/>
		tmsi_GSM_MAP_P_TMSI,

		/// <remarks/>
		imsi_DS_41,

		/// <remarks/>
		tmsi_DS_41,

	}
	#endregion //Type PagingRecordTypeID

	#region Type PendingTimeAfterTrigger (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PendingTimeAfterTrigger
	{
		/// <remarks/>
		ptat0_25,

		/// <remarks/>
		ptat0_5,

		/// <remarks/>
		ptat1,

		/// <remarks/>
		ptat2,

		/// <remarks/>
		ptat4,

		/// <remarks/>
		ptat8,

		/// <remarks/>
		ptat16,

	}
	#endregion //Type PendingTimeAfterTrigger

	#region Type PeriodicalOrEventTrigger (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PeriodicalOrEventTrigger
	{
		/// <remarks/>
		periodical,

		/// <remarks/>
		eventTrigger,

	}
	#endregion //Type PeriodicalOrEventTrigger

	#region Type PersistenceScalingFactor (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PersistenceScalingFactor
	{
		/// <remarks/>
		psf0_9,

		/// <remarks/>
		psf0_8,

		/// <remarks/>
		psf0_7,

		/// <remarks/>
		psf0_6,

		/// <remarks/>
		psf0_5,

		/// <remarks/>
		psf0_4,

		/// <remarks/>
		psf0_3,

		/// <remarks/>
		psf0_2,

	}
	#endregion //Type PersistenceScalingFactor

	#region Type PilotBits128 (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PilotBits128
	{
		/// <remarks/>
		pb4,

		/// <remarks/>
		pb8,

	}
	#endregion //Type PilotBits128

	#region Type PilotBits256 (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PilotBits256
	{
		/// <remarks/>
		pb2,

		/// <remarks/>
		pb4,

		/// <remarks/>
		pb8,

	}
	#endregion //Type PilotBits256

	#region Type PollWindow (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PollWindow
	{
		/// <remarks/>
		pw50,

		/// <remarks/>
		pw60,

		/// <remarks/>
		pw70,

		/// <remarks/>
		pw80,

		/// <remarks/>
		pw85,

		/// <remarks/>
		pw90,

		/// <remarks/>
		pw95,

		/// <remarks/>
		pw99,

	}
	#endregion //Type PollWindow

	#region Type Poll_PDU (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum Poll_PDU
	{
		/// <remarks/>
		pdu1,

		/// <remarks/>
		pdu2,

		/// <remarks/>
		pdu4,

		/// <remarks/>
		pdu8,

		/// <remarks/>
		pdu16,

		/// <remarks/>
		pdu32,

		/// <remarks/>
		pdu64,

		/// <remarks/>
		pdu128,

	}
	#endregion //Type Poll_PDU

	#region Type Poll_SDU (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum Poll_SDU
	{
		/// <remarks/>
		sdu1,

		/// <remarks/>
		sdu4,

		/// <remarks/>
		sdu16,

		/// <remarks/>
		sdu64,

	}
	#endregion //Type Poll_SDU

	#region Type PositionFixedOrFlexible (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PositionFixedOrFlexible
	{
		/// <remarks/>
		fixed_,

		/// <remarks/>
		flexible,

	}
	#endregion //Type PositionFixedOrFlexible

	#region Type PositioningMethod (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PositioningMethod
	{
		/// <remarks/>
		otdoa,

		/// <remarks/>
		gps,

		/// <remarks/>
		otdoaOrGPS,

		/// <remarks/>
		cellID,

	}
	#endregion //Type PositioningMethod

	#region Type ProtocolErrorCause (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum ProtocolErrorCause
	{
		/// <remarks/>
		asn1_ViolationOrEncodingError,

		/// <remarks/>
		messageTypeNonexistent,

		/// <remarks/>
		messageNotCompatibleWithReceiverState,

		/// <remarks/>
		ie_ValueNotComprehended,

		/// <remarks/>
		informationElementMissing,

		/// <remarks/>
		messageExtensionNotComprehended,

		/// <remarks/>
		spare2,

		/// <remarks/>
		spare1,

		// The causes 305's RrcProtocolError names (not of the ASN.1 type; numbers are guesses after it).
		ABORT = 100,
		CelUpdateReasonUnknown = 101,
		CELL_UPDATE_IDLE = 102,
		CELL_UPDATE_REASON_NOT_DEFINED = 103,
		CELLUPDATE_AFTER_RRC_CONN_RELEASE = 104,
		CELLUPDATE_AFTER_RRC_RELEASE = 105,
		// Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
		PROTOCOL_ERR_EMPTY = 106,
		PROTOCOL_ERR_ASN1_VIOLATION_OR_ENCODING_ERROR = 107,
		PROTOCOL_ERR_MESSAGE_TYPE_NONEXISTENT = 108,
		PROTOCOL_ERR_MESSAGE_NOT_COMPATIBLE_WITH_RECEIVER_STATE = 109,
		PROTOCOL_ERR_IE_VALUE_NOT_COMPREHENDED = 110,
		PROTOCOL_ERR_CONDITIONAL_INFORMATION_ELEMENT_ERROR = 111,
		PROTOCOL_ERR_MESSAGE_EXTENSION_NOT_COMPREHENDED = 112,
	}
	#endregion //Type ProtocolErrorCause

	#region Type ProtocolErrorIndicator (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum ProtocolErrorIndicator
	{
		/// <remarks/>
		noError,

		/// <remarks/>
		errorOccurred,

	}
	#endregion //Type ProtocolErrorIndicator

	#region Type PuncturingLimit (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum PuncturingLimit
	{
		/// <remarks/>
		pl0_40,

		/// <remarks/>
		pl0_44,

		/// <remarks/>
		pl0_48,

		/// <remarks/>
		pl0_52,

		/// <remarks/>
		pl0_56,

		/// <remarks/>
		pl0_60,

		/// <remarks/>
		pl0_64,

		/// <remarks/>
		pl0_68,

		/// <remarks/>
		pl0_72,

		/// <remarks/>
		pl0_76,

		/// <remarks/>
		pl0_80,

		/// <remarks/>
		pl0_84,

		/// <remarks/>
		pl0_88,

		/// <remarks/>
		pl0_92,

		/// <remarks/>
		pl0_96,

		/// <remarks/>
		pl1,

	}
	#endregion //Type PuncturingLimit

	#region Type RAT (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RAT
	{
		/// <remarks/>
		utra_FDD,

		/// <remarks/>
		utra_TDD,

		/// <remarks/>
		gsm,

		/// <remarks/>
		cdma2000,

	}
	#endregion //Type RAT

	#region Type RAT_Identifier (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RAT_Identifier
	{
		/// <remarks/>
		gsm,

		/// <remarks/>
		cdma2000,

	}
	#endregion //Type RAT_Identifier

	#region Type RAT_Type (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RAT_Type
	{
		/// <remarks/>
		gsm,

		/// <remarks/>
		is2000,

	}
	#endregion //Type RAT_Type

	#region Type RB_StopContinue (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RB_StopContinue
	{
		/// <remarks/>
		stopRB,

		/// <remarks/>
		continueRB,

	}
	#endregion //Type RB_StopContinue

	#region Type RF_CapabBandFDDComp (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RF_CapabBandFDDComp
	{
		/// <remarks/>
		notSupported,

		/// <remarks/>
		default_TxRx_separation,

		/// <remarks/>
		spare2,

		/// <remarks/>
		spare1,

	}
	#endregion //Type RF_CapabBandFDDComp

	#region Type RLC_BuffersPayload (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RLC_BuffersPayload
	{
		/// <remarks/>
		pl0,

		/// <remarks/>
		pl4,

		/// <remarks/>
		pl8,

		/// <remarks/>
		pl16,

		/// <remarks/>
		pl32,

		/// <remarks/>
		pl64,

		/// <remarks/>
		pl128,

		/// <remarks/>
		pl256,

		/// <remarks/>
		pl512,

		/// <remarks/>
		pl1024,

		/// <remarks/>
		pl2k,

		/// <remarks/>
		pl4k,

		/// <remarks/>
		pl8k,

		/// <remarks/>
		pl16k,

		/// <remarks/>
		pl32k,

		/// <remarks/>
		pl64k,

		/// <remarks/>
		pl128k,

		/// <remarks/>
		pl256k,

		/// <remarks/>
		pl512k,

		/// <remarks/>
		pl1024k,

		/// <remarks/>
		spare12,

		/// <remarks/>
		spare11,

		/// <remarks/>
		spare10,

		/// <remarks/>
		spare9,

		/// <remarks/>
		spare8,

		/// <remarks/>
		spare7,

		/// <remarks/>
		spare6,

		/// <remarks/>
		spare5,

		/// <remarks/>
		spare4,

		/// <remarks/>
		spare3,

		/// <remarks/>
		spare2,

		/// <remarks/>
		spare1,

	}
	#endregion //Type RLC_BuffersPayload

	#region Type RPP (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RPP
	{
		/// <remarks/>
		mode0,

		/// <remarks/>
		mode1,

	}
	#endregion //Type RPP

	#region Type RRC_StateIndicator (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RRC_StateIndicator
	{
		/// <remarks/>
		cell_DCH,

		/// <remarks/>
		cell_FACH,

		/// <remarks/>
		cell_PCH,

		/// <remarks/>
		ura_PCH,
		// Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
		CELL_DCH = cell_DCH,
	}
	#endregion //Type RRC_StateIndicator

	#region Type RadioFrequencyBandFDD (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RadioFrequencyBandFDD
	{
		/// <remarks/>
		fdd2100,

		/// <remarks/>
		fdd1900,

		/// <remarks/>
		fdd1800,

		/// <remarks/>
		bandVI,

		/// <remarks/>
		bandIV,

		/// <remarks/>
		bandV,

		/// <remarks/>
		bandVII,

		/// <remarks/>
		extension_indicator,

	}
	#endregion //Type RadioFrequencyBandFDD

	#region Type RadioFrequencyBandFDD2 (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RadioFrequencyBandFDD2
	{
		/// <remarks/>
		bandVIII,

		/// <remarks/>
		bandIX,

		/// <remarks/>
		bandX,

		/// <remarks/>
		bandXI,

		/// <remarks/>
		bandXII,

		/// <remarks/>
		bandXIII,

		/// <remarks/>
		bandXIV,

		/// <remarks/>
		bandXV,

		/// <remarks/>
		bandXVI,

		/// <remarks/>
		bandXVII,

		/// <remarks/>
		bandXVIII,

		/// <remarks/>
		bandXIX,

		/// <remarks/>
		bandXX,

		/// <remarks/>
		bandXXI,

		/// <remarks/>
		bandXXII,

		/// <remarks/>
		extension_indicator,

	}
	#endregion //Type RadioFrequencyBandFDD2

	#region Type RadioFrequencyBandFDD3 (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RadioFrequencyBandFDD3
	{
		/// <remarks/>
		spare64,

		/// <remarks/>
		spare63,

		/// <remarks/>
		bandXXV,

		/// <remarks/>
		bandXXVI,

		/// <remarks/>
		spare60,

		/// <remarks/>
		spare59,

		/// <remarks/>
		spare58,

		/// <remarks/>
		spare57,

		/// <remarks/>
		spare56,

		/// <remarks/>
		spare55,

		/// <remarks/>
		spare54,

		/// <remarks/>
		spare53,

		/// <remarks/>
		spare52,

		/// <remarks/>
		spare51,

		/// <remarks/>
		spare50,

		/// <remarks/>
		spare49,

		/// <remarks/>
		spare48,

		/// <remarks/>
		spare47,

		/// <remarks/>
		spare46,

		/// <remarks/>
		spare45,

		/// <remarks/>
		spare44,

		/// <remarks/>
		spare43,

		/// <remarks/>
		spare42,

		/// <remarks/>
		spare41,

		/// <remarks/>
		spare40,

		/// <remarks/>
		spare39,

		/// <remarks/>
		spare38,

		/// <remarks/>
		spare37,

		/// <remarks/>
		spare36,

		/// <remarks/>
		spare35,

		/// <remarks/>
		spare34,

		/// <remarks/>
		spare33,

		/// <remarks/>
		spare32,

		/// <remarks/>
		spare31,

		/// <remarks/>
		spare30,

		/// <remarks/>
		spare29,

		/// <remarks/>
		spare28,

		/// <remarks/>
		spare27,

		/// <remarks/>
		spare26,

		/// <remarks/>
		spare25,

		/// <remarks/>
		spare24,

		/// <remarks/>
		spare23,

		/// <remarks/>
		spare22,

		/// <remarks/>
		spare21,

		/// <remarks/>
		spare20,

		/// <remarks/>
		spare19,

		/// <remarks/>
		spare18,

		/// <remarks/>
		spare17,

		/// <remarks/>
		spare16,

		/// <remarks/>
		spare15,

		/// <remarks/>
		spare14,

		/// <remarks/>
		spare13,

		/// <remarks/>
		spare12,

		/// <remarks/>
		spare11,

		/// <remarks/>
		spare10,

		/// <remarks/>
		spare9,

		/// <remarks/>
		spare8,

		/// <remarks/>
		spare7,

		/// <remarks/>
		spare6,

		/// <remarks/>
		spare5,

		/// <remarks/>
		spare4,

		/// <remarks/>
		spare3,

		/// <remarks/>
		spare2,

		/// <remarks/>
		extension_indicator,

	}
	#endregion //Type RadioFrequencyBandFDD3

	#region Type RadioFrequencyBandGSM (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RadioFrequencyBandGSM
	{
		/// <remarks/>
		gsm450,

		/// <remarks/>
		gsm480,

		/// <remarks/>
		gsm850,

		/// <remarks/>
		gsm900P,

		/// <remarks/>
		gsm900E,

		/// <remarks/>
		gsm1800,

		/// <remarks/>
		gsm1900,

		/// <remarks/>
		spare9,

		/// <remarks/>
		spare8,

		/// <remarks/>
		spare7,

		/// <remarks/>
		spare6,

		/// <remarks/>
		spare5,

		/// <remarks/>
		spare4,

		/// <remarks/>
		spare3,

		/// <remarks/>
		spare2,

		/// <remarks/>
		spare1,

	}
	#endregion //Type RadioFrequencyBandGSM

	#region Type RadioFrequencyBandTDD (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RadioFrequencyBandTDD
	{
		/// <remarks/>
		a,

		/// <remarks/>
		b,

		/// <remarks/>
		c,

		/// <remarks/>
		d,

	}
	#endregion //Type RadioFrequencyBandTDD

	#region Type RadioFrequencyBandTDDList (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RadioFrequencyBandTDDList
	{
		/// <remarks/>
		a,

		/// <remarks/>
		b,

		/// <remarks/>
		c,

		/// <remarks/>
		ab,

		/// <remarks/>
		ac,

		/// <remarks/>
		bc,

		/// <remarks/>
		abc,

		/// <remarks/>
		spare,

	}
	#endregion //Type RadioFrequencyBandTDDList

	#region Type RadioFrequencyBandTDDList_r7 (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RadioFrequencyBandTDDList_r7
	{
		/// <remarks/>
		a,

		/// <remarks/>
		b,

		/// <remarks/>
		c,

		/// <remarks/>
		d,

		/// <remarks/>
		ab,

		/// <remarks/>
		ac,

		/// <remarks/>
		ad,

		/// <remarks/>
		bc,

		/// <remarks/>
		bd,

		/// <remarks/>
		cd,

		/// <remarks/>
		abc,

		/// <remarks/>
		abd,

		/// <remarks/>
		acd,

		/// <remarks/>
		bcd,

		/// <remarks/>
		abcd,

		/// <remarks/>
		notabcd,

	}
	#endregion //Type RadioFrequencyBandTDDList_r7

	#region Type RadioFrequencyBandTDD_r10 (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RadioFrequencyBandTDD_r10
	{
		/// <remarks/>
		a,

		/// <remarks/>
		b,

		/// <remarks/>
		c,

		/// <remarks/>
		d,

		/// <remarks/>
		e,

		/// <remarks/>
		f,

		/// <remarks/>
		spare2,

		/// <remarks/>
		spare1,

	}
	#endregion //Type RadioFrequencyBandTDD_r10

	#region Type RadioFrequencyBandTDDext (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RadioFrequencyBandTDDext
	{
		/// <remarks/>
		e,

		/// <remarks/>
		f,

		/// <remarks/>
		g,

		/// <remarks/>
		h,

		/// <remarks/>
		i,

		/// <remarks/>
		j,

		/// <remarks/>
		k,

		/// <remarks/>
		l,

		/// <remarks/>
		m,

		/// <remarks/>
		n,

		/// <remarks/>
		o,

		/// <remarks/>
		p,

		/// <remarks/>
		spare4,

		/// <remarks/>
		spare3,

		/// <remarks/>
		spare2,

		/// <remarks/>
		spare1,

	}
	#endregion //Type RadioFrequencyBandTDDext

	#region Type Re_EstablishmentTimer (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum Re_EstablishmentTimer
	{
		/// <remarks/>
		useT314,

		/// <remarks/>
		useT315,

	}
	#endregion //Type Re_EstablishmentTimer

	#region Type ReceivedMessageType (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum ReceivedMessageType
	{
		/// <remarks/>
		activeSetUpdate,

		/// <remarks/>
		cellChangeOrderFromUTRAN,

		/// <remarks/>
		cellUpdateConfirm,

		/// <remarks/>
		counterCheck,

		/// <remarks/>
		downlinkDirectTransfer,

		/// <remarks/>
		interRATHandoverCommand,

		/// <remarks/>
		measurementControl,

		/// <remarks/>
		pagingType2,

		/// <remarks/>
		physicalChannelReconfiguration,

		/// <remarks/>
		physicalSharedChannelAllocation,

		/// <remarks/>
		radioBearerReconfiguration,

		/// <remarks/>
		radioBearerRelease,

		/// <remarks/>
		radioBearerSetup,

		/// <remarks/>
		rrcConnectionRelease,

		/// <remarks/>
		rrcConnectionReject,

		/// <remarks/>
		rrcConnectionSetup,

		/// <remarks/>
		securityModeCommand,

		/// <remarks/>
		signallingConnectionRelease,

		/// <remarks/>
		transportChannelReconfiguration,

		/// <remarks/>
		transportFormatCombinationControl,

		/// <remarks/>
		ueCapabilityEnquiry,

		/// <remarks/>
		ueCapabilityInformationConfirm,

		/// <remarks/>
		uplinkPhysicalChannelControl,

		/// <remarks/>
		uraUpdateConfirm,

		/// <remarks/>
		utranMobilityInformation,

		/// <remarks/>
		assistanceDataDelivery,

		/// <remarks/>
		spare6,

		/// <remarks/>
		spare5,

		/// <remarks/>
		spare4,

		/// <remarks/>
		spare3,

		/// <remarks/>
		spare2,

		/// <remarks/>
		spare1,

	}
	#endregion //Type ReceivedMessageType

	#region Type ReceivingWindowSize (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum ReceivingWindowSize
	{
		/// <remarks/>
		rw1,

		/// <remarks/>
		rw8,

		/// <remarks/>
		rw16,

		/// <remarks/>
		rw32,

		/// <remarks/>
		rw64,

		/// <remarks/>
		rw128,

		/// <remarks/>
		rw256,

		/// <remarks/>
		rw512,

		/// <remarks/>
		rw768,

		/// <remarks/>
		rw1024,

		/// <remarks/>
		rw1536,

		/// <remarks/>
		rw2047,

		/// <remarks/>
		rw2560,

		/// <remarks/>
		rw3072,

		/// <remarks/>
		rw3584,

		/// <remarks/>
		rw4095,

	}
	#endregion //Type ReceivingWindowSize

	#region Type RejectionCause (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum RejectionCause
	{
		/// <remarks/>
		congestion,

		/// <remarks/>
		unspecified,
		// Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
		Timer_T302_running_or_barred = 2,
		Requested_service_not_available_on_this_cell = 3,
	}
	#endregion //Type RejectionCause

	#region Type ReleaseCause (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum ReleaseCause
	{
		/// <remarks/>
		normalEvent,

		/// <remarks/>
		unspecified,

		/// <remarks/>
		pre_emptiveRelease,

		/// <remarks/>
		congestion,

		/// <remarks/>
		re_establishmentReject,

		/// <remarks/>
		directedsignallingconnectionre_establishment,

		/// <remarks/>
		userInactivity,

		/// <remarks/>
		spare,

		// The causes 305's RrcConnectionAbnormalRelease names (of its own event, not decoded here; numbers are guesses
		// after the ASN.1 type's, so the decoded values keep their names).
		Normal = 100,
		Unspecified = 101,
		Preemption = 102,
		Congestion = 103,
		// Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
		NormalEvent = normalEvent,
		UeRequested = 104,
		Busy = 105,
	}
	#endregion //Type ReleaseCause

	#region Type ReplacementActivationThreshold (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum ReplacementActivationThreshold
	{
		/// <remarks/>
		notApplicable,

		/// <remarks/>
		t1,

		/// <remarks/>
		t2,

		/// <remarks/>
		t3,

		/// <remarks/>
		t4,

		/// <remarks/>
		t5,

		/// <remarks/>
		t6,

		/// <remarks/>
		t7,

	}
	#endregion //Type ReplacementActivationThreshold

	#region Type ReportDeactivationThreshold (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum ReportDeactivationThreshold
	{
		/// <remarks/>
		notApplicable,

		/// <remarks/>
		t1,

		/// <remarks/>
		t2,

		/// <remarks/>
		t3,

		/// <remarks/>
		t4,

		/// <remarks/>
		t5,

		/// <remarks/>
		t6,

		/// <remarks/>
		t7,

	}
	#endregion //Type ReportDeactivationThreshold

	#region Type ReportingAmount (ENUM)
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(ApplyToMembers=false, 
		Feature="renaming", Exclude=false)]
	[System.SerializableAttribute()]
	public enum ReportingAmount
	{
		/// <remarks/>
		ra1,

		/// <remarks/>
		ra2,

		/// <remarks/>
		ra4,

		/// <remarks/>
		ra8,

		/// <remarks/>
		ra16,

		/// <remarks/>
		ra32,

		/// <remarks/>
		ra64,

		/// <remarks/>
		ra_Infinity,

	}
	#endregion //Type ReportingAmount
}
