namespace NORRIRA.Decoder.Messages.Nokia

{	
	using System;
	using System.Text;
	using System.Collections.Generic; 
	using System.Collections.ObjectModel;
	
	using NORRIRA.Business;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.IdentityRepository;
	
	
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeNokia_FtdGsm_Normal
	{
		// Only the OPTIONAL Ies
		internal List<IeNokiaFtdDataFail> m_optionalNokiaFtdDataFailList;
		private IeNokiaFtdString m_optionalRegGalsaren;
		private IeNokiaFtdString m_optionalRegMnc;
		private IeNokiaFtdWord m_optionalLac;
		private IeNokiaFtdWord m_optionalCellId;
		private IeNokiaFtdString m_optionalCarrier;
		private IeNokiaFtdString m_optionalBsic;
		private IeNokiaFtdByte m_optionalCurrBand;
		private IeNokiaFtdString m_optionalChanType;
		private IeNokiaFtdString m_optionalTimeslot;
		private IeNokiaFtdString m_optionalHopping;
		private IeNokiaFtdByte m_optionalHoppingCh;
		private IeNokiaFtdString m_optionalMaio;
		private IeNokiaFtdString m_optionalHsn;
		private IeNokiaFtdString m_optionalCellBarInd;
		private IeNokiaFtdString m_optionalTxLevel;
		private IeNokiaFtdString m_optionalRxLevelFull;
		private IeNokiaFtdString m_optionalRxLevelSub;
		private IeNokiaFtdString m_optionalRxQualFull;
		private IeNokiaFtdString m_optionalRxQualSub;
		private IeNokiaFtdString m_optionalC1;
		private IeNokiaFtdString m_optionalC2;
		private IeNokiaFtdString m_optionalRlt;
		private IeNokiaFtdString m_optionalTa;
		private IeNokiaFtdString m_optionalDtx;
		private IeNokiaFtdString m_optionalBcch;
		private IeNokiaFtdString m_optionalBcchN1;
		private IeNokiaFtdString m_optionalRxLevel_N1;
		private IeNokiaFtdString m_optionalC1N1;
		private IeNokiaFtdString m_optionalC2N1;
		private IeNokiaFtdString m_optionalBcchN2;
		private IeNokiaFtdString m_optionalRxLevel_N2;
		private IeNokiaFtdString m_optionalC1N2;
		private IeNokiaFtdString m_optionalC2N2;
		private IeNokiaFtdString m_optionalBcchN3;
		private IeNokiaFtdString m_optionalRxLevel_N3;
		private IeNokiaFtdString m_optionalC1N3;
		private IeNokiaFtdString m_optionalC2N3;
		private IeNokiaFtdString m_optionalBcchN4;
		private IeNokiaFtdString m_optionalRxLevel_N4;
		private IeNokiaFtdString m_optionalC1N4;
		private IeNokiaFtdString m_optionalC2N4;
		private IeNokiaFtdString m_optionalBcchN5;
		private IeNokiaFtdString m_optionalRxLevel_N5;
		private IeNokiaFtdString m_optionalC1N5;
		private IeNokiaFtdString m_optionalC2N5;
		private IeNokiaFtdString m_optionalBcchN6;
		private IeNokiaFtdString m_optionalRxLevel_N6;
		private IeNokiaFtdString m_optionalC1N6;
		private IeNokiaFtdString m_optionalC2N6;
		private IeNokiaFtdString m_optionalBcchN7;
		private IeNokiaFtdString m_optionalRxLevel_N7;
		private IeNokiaFtdString m_optionalC1N7;
		private IeNokiaFtdString m_optionalC2N7;
		private IeNokiaFtdString m_optionalBcchN8;
		private IeNokiaFtdString m_optionalRxLevel_N8;
		private IeNokiaFtdString m_optionalC1N8;
		private IeNokiaFtdString m_optionalC2N8;
		private IeNokiaFtdString m_optionalC31Hyst;
		private IeNokiaFtdString m_optionalC32Qual;
		private IeNokiaFtdString m_optionalCellReselOffset;
		private IeNokiaFtdString m_optionalTempOffset;
		private IeNokiaFtdString m_optionalPenaltyTime;
		private IeNokiaFtdByte m_optionalEGprsSupport;
		private IeNokiaFtdByte m_optionalEGprsPacketChannelRequest;
		private IeNokiaFtdString m_optionalGprsRxlevAccMin;
		private IeNokiaFtdString m_optionalGprsCellReselHyst;
		private IeNokiaFtdString m_optionalRaReselHyst;
		private IeNokiaFtdString m_optionalRandAccRestry;
		private IeNokiaFtdString m_optionalTResel;
		private IeNokiaFtdString m_optionalGprsCarrier;
		private IeNokiaFtdString m_optionalGprsRxLevel;
		private IeNokiaFtdString m_optionalPriorClassServ;
		private IeNokiaFtdString m_optionalC32Serv;
		private IeNokiaFtdString m_optionalGprsCarrier1Neigh;
		private IeNokiaFtdString m_optionalGprsRxlevel1Neigh;
		private IeNokiaFtdString m_optionalPriorClass1Neigh;
		private IeNokiaFtdString m_optionalC32_1_Neigh;
		private IeNokiaFtdString m_optionalGprsCarrier2Neigh;
		private IeNokiaFtdString m_optionalGprsRxlevel2Neigh;
		private IeNokiaFtdString m_optionalPriorClass2Neigh;
		private IeNokiaFtdString m_optionalC32_2_Neigh;
		private IeNokiaFtdString m_optionalGprsCarrier3Neigh;
		private IeNokiaFtdString m_optionalGprsRxlevel3Neigh;
		private IeNokiaFtdString m_optionalPriorClass3Neigh;
		private IeNokiaFtdString m_optionalC32_3_Neigh;
		private IeNokiaFtdString m_optionalGprsCarrier4Neigh;
		private IeNokiaFtdString m_optionalGprsRxlevel4Neigh;
		private IeNokiaFtdString m_optionalPriorClass4Neigh;
		private IeNokiaFtdString m_optionalC32_4_Neigh;
		private IeNokiaFtdString m_optionalGprsCarrier5Neigh;
		private IeNokiaFtdString m_optionalGprsRxlevel5Neigh;
		private IeNokiaFtdString m_optionalPriorClass5Neigh;
		private IeNokiaFtdString m_optionalC32_5_Neigh;
		private IeNokiaFtdString m_optionalGprsCarrier6Neigh;
		private IeNokiaFtdString m_optionalGprsRxlevel6Neigh;
		private IeNokiaFtdString m_optionalPriorClass6Neigh;
		private IeNokiaFtdString m_optionalC32_6_Neigh;
		public IeNokiaFtdString OptionalRegGalsaren
		{
			get { return this.m_optionalRegGalsaren; }
			internal set { this.m_optionalRegGalsaren = value; }
		}
		public IeNokiaFtdString OptionalRegMnc
		{
			get { return this.m_optionalRegMnc; }
			internal set { this.m_optionalRegMnc = value; }
		}
		public IeNokiaFtdWord OptionalLac
		{
			get { return this.m_optionalLac; }
			internal set { this.m_optionalLac = value; }
		}
		public IeNokiaFtdWord OptionalCellId
		{
			get { return this.m_optionalCellId; }
			internal set { this.m_optionalCellId = value; }
		}
		public IeNokiaFtdString OptionalCarrier
		{
			get { return this.m_optionalCarrier; }
			internal set { this.m_optionalCarrier = value; }
		}
		public IeNokiaFtdString OptionalBsic
		{
			get { return this.m_optionalBsic; }
			internal set { this.m_optionalBsic = value; }
		}
		public IeNokiaFtdByte OptionalCurrBand
		{
			get { return this.m_optionalCurrBand; }
			internal set { this.m_optionalCurrBand = value; }
		}
		public IeNokiaFtdString OptionalChanType
		{
			get { return this.m_optionalChanType; }
			internal set { this.m_optionalChanType = value; }
		}
		public IeNokiaFtdString OptionalTimeslot
		{
			get { return this.m_optionalTimeslot; }
			internal set { this.m_optionalTimeslot = value; }
		}
		public IeNokiaFtdString OptionalHopping
		{
			get { return this.m_optionalHopping; }
			internal set { this.m_optionalHopping = value; }
		}
		public IeNokiaFtdByte OptionalHoppingCh
		{
			get { return this.m_optionalHoppingCh; }
			internal set { this.m_optionalHoppingCh = value; }
		}
		public IeNokiaFtdString OptionalMaio
		{
			get { return this.m_optionalMaio; }
			internal set { this.m_optionalMaio = value; }
		}
		public IeNokiaFtdString OptionalHsn
		{
			get { return this.m_optionalHsn; }
			internal set { this.m_optionalHsn = value; }
		}
		public IeNokiaFtdString OptionalCellBarInd
		{
			get { return this.m_optionalCellBarInd; }
			internal set { this.m_optionalCellBarInd = value; }
		}
		public IeNokiaFtdString OptionalTxLevel
		{
			get { return this.m_optionalTxLevel; }
			internal set { this.m_optionalTxLevel = value; }
		}
		public IeNokiaFtdString OptionalRxLevelFull
		{
			get { return this.m_optionalRxLevelFull; }
			internal set { this.m_optionalRxLevelFull = value; }
		}
		public IeNokiaFtdString OptionalRxLevelSub
		{
			get { return this.m_optionalRxLevelSub; }
			internal set { this.m_optionalRxLevelSub = value; }
		}
		public IeNokiaFtdString OptionalRxQualFull
		{
			get { return this.m_optionalRxQualFull; }
			internal set { this.m_optionalRxQualFull = value; }
		}
		public IeNokiaFtdString OptionalRxQualSub
		{
			get { return this.m_optionalRxQualSub; }
			internal set { this.m_optionalRxQualSub = value; }
		}
		public IeNokiaFtdString OptionalC1
		{
			get { return this.m_optionalC1; }
			internal set { this.m_optionalC1 = value; }
		}
		public IeNokiaFtdString OptionalC2
		{
			get { return this.m_optionalC2; }
			internal set { this.m_optionalC2 = value; }
		}
		public IeNokiaFtdString OptionalRlt
		{
			get { return this.m_optionalRlt; }
			internal set { this.m_optionalRlt = value; }
		}
		public IeNokiaFtdString OptionalTa
		{
			get { return this.m_optionalTa; }
			internal set { this.m_optionalTa = value; }
		}
		public IeNokiaFtdString OptionalDtx
		{
			get { return this.m_optionalDtx; }
			internal set { this.m_optionalDtx = value; }
		}
		public IeNokiaFtdString OptionalBcch
		{
			get { return this.m_optionalBcch; }
			internal set { this.m_optionalBcch = value; }
		}
		public IeNokiaFtdString OptionalBcchN1
		{
			get { return this.m_optionalBcchN1; }
			internal set { this.m_optionalBcchN1 = value; }
		}
		public IeNokiaFtdString OptionalRxLevel_N1
		{
			get { return this.m_optionalRxLevel_N1; }
			internal set { this.m_optionalRxLevel_N1 = value; }
		}
		public IeNokiaFtdString OptionalC1N1
		{
			get { return this.m_optionalC1N1; }
			internal set { this.m_optionalC1N1 = value; }
		}
		public IeNokiaFtdString OptionalC2N1
		{
			get { return this.m_optionalC2N1; }
			internal set { this.m_optionalC2N1 = value; }
		}
		public IeNokiaFtdString OptionalBcchN2
		{
			get { return this.m_optionalBcchN2; }
			internal set { this.m_optionalBcchN2 = value; }
		}
		public IeNokiaFtdString OptionalRxLevel_N2
		{
			get { return this.m_optionalRxLevel_N2; }
			internal set { this.m_optionalRxLevel_N2 = value; }
		}
		public IeNokiaFtdString OptionalC1N2
		{
			get { return this.m_optionalC1N2; }
			internal set { this.m_optionalC1N2 = value; }
		}
		public IeNokiaFtdString OptionalC2N2
		{
			get { return this.m_optionalC2N2; }
			internal set { this.m_optionalC2N2 = value; }
		}
		public IeNokiaFtdString OptionalBcchN3
		{
			get { return this.m_optionalBcchN3; }
			internal set { this.m_optionalBcchN3 = value; }
		}
		public IeNokiaFtdString OptionalRxLevel_N3
		{
			get { return this.m_optionalRxLevel_N3; }
			internal set { this.m_optionalRxLevel_N3 = value; }
		}
		public IeNokiaFtdString OptionalC1N3
		{
			get { return this.m_optionalC1N3; }
			internal set { this.m_optionalC1N3 = value; }
		}
		public IeNokiaFtdString OptionalC2N3
		{
			get { return this.m_optionalC2N3; }
			internal set { this.m_optionalC2N3 = value; }
		}
		public IeNokiaFtdString OptionalBcchN4
		{
			get { return this.m_optionalBcchN4; }
			internal set { this.m_optionalBcchN4 = value; }
		}
		public IeNokiaFtdString OptionalRxLevel_N4
		{
			get { return this.m_optionalRxLevel_N4; }
			internal set { this.m_optionalRxLevel_N4 = value; }
		}
		public IeNokiaFtdString OptionalC1N4
		{
			get { return this.m_optionalC1N4; }
			internal set { this.m_optionalC1N4 = value; }
		}
		public IeNokiaFtdString OptionalC2N4
		{
			get { return this.m_optionalC2N4; }
			internal set { this.m_optionalC2N4 = value; }
		}
		public IeNokiaFtdString OptionalBcchN5
		{
			get { return this.m_optionalBcchN5; }
			internal set { this.m_optionalBcchN5 = value; }
		}
		public IeNokiaFtdString OptionalRxLevel_N5
		{
			get { return this.m_optionalRxLevel_N5; }
			internal set { this.m_optionalRxLevel_N5 = value; }
		}
		public IeNokiaFtdString OptionalC1N5
		{
			get { return this.m_optionalC1N5; }
			internal set { this.m_optionalC1N5 = value; }
		}
		public IeNokiaFtdString OptionalC2N5
		{
			get { return this.m_optionalC2N5; }
			internal set { this.m_optionalC2N5 = value; }
		}
		public IeNokiaFtdString OptionalBcchN6
		{
			get { return this.m_optionalBcchN6; }
			internal set { this.m_optionalBcchN6 = value; }
		}
		public IeNokiaFtdString OptionalRxLevel_N6
		{
			get { return this.m_optionalRxLevel_N6; }
			internal set { this.m_optionalRxLevel_N6 = value; }
		}
		public IeNokiaFtdString OptionalC1N6
		{
			get { return this.m_optionalC1N6; }
			internal set { this.m_optionalC1N6 = value; }
		}
		public IeNokiaFtdString OptionalC2N6
		{
			get { return this.m_optionalC2N6; }
			internal set { this.m_optionalC2N6 = value; }
		}
		public IeNokiaFtdString OptionalBcchN7
		{
			get { return this.m_optionalBcchN7; }
			internal set { this.m_optionalBcchN7 = value; }
		}
		public IeNokiaFtdString OptionalRxLevel_N7
		{
			get { return this.m_optionalRxLevel_N7; }
			internal set { this.m_optionalRxLevel_N7 = value; }
		}
		public IeNokiaFtdString OptionalC1N7
		{
			get { return this.m_optionalC1N7; }
			internal set { this.m_optionalC1N7 = value; }
		}
		public IeNokiaFtdString OptionalC2N7
		{
			get { return this.m_optionalC2N7; }
			internal set { this.m_optionalC2N7 = value; }
		}
		public IeNokiaFtdString OptionalBcchN8
		{
			get { return this.m_optionalBcchN8; }
			internal set { this.m_optionalBcchN8 = value; }
		}
		public IeNokiaFtdString OptionalRxLevel_N8
		{
			get { return this.m_optionalRxLevel_N8; }
			internal set { this.m_optionalRxLevel_N8 = value; }
		}
		public IeNokiaFtdString OptionalC1N8
		{
			get { return this.m_optionalC1N8; }
			internal set { this.m_optionalC1N8 = value; }
		}
		public IeNokiaFtdString OptionalC2N8
		{
			get { return this.m_optionalC2N8; }
			internal set { this.m_optionalC2N8 = value; }
		}
		public IeNokiaFtdString OptionalC31Hyst
		{
			get { return this.m_optionalC31Hyst; }
			internal set { this.m_optionalC31Hyst = value; }
		}
		public IeNokiaFtdString OptionalC32Qual
		{
			get { return this.m_optionalC32Qual; }
			internal set { this.m_optionalC32Qual = value; }
		}
		public IeNokiaFtdString OptionalCellReselOffset
		{
			get { return this.m_optionalCellReselOffset; }
			internal set { this.m_optionalCellReselOffset = value; }
		}
		public IeNokiaFtdString OptionalTempOffset
		{
			get { return this.m_optionalTempOffset; }
			internal set { this.m_optionalTempOffset = value; }
		}
		public IeNokiaFtdString OptionalPenaltyTime
		{
			get { return this.m_optionalPenaltyTime; }
			internal set { this.m_optionalPenaltyTime = value; }
		}
		public IeNokiaFtdByte OptionalEGprsSupport
		{
			get { return this.m_optionalEGprsSupport; }
			internal set { this.m_optionalEGprsSupport = value; }
		}
		public IeNokiaFtdByte OptionalEGprsPacketChannelRequest
		{
			get { return this.m_optionalEGprsPacketChannelRequest; }
			internal set { this.m_optionalEGprsPacketChannelRequest = value; }
		}
		public IeNokiaFtdString OptionalGprsRxlevAccMin
		{
			get { return this.m_optionalGprsRxlevAccMin; }
			internal set { this.m_optionalGprsRxlevAccMin = value; }
		}
		public IeNokiaFtdString OptionalGprsCellReselHyst
		{
			get { return this.m_optionalGprsCellReselHyst; }
			internal set { this.m_optionalGprsCellReselHyst = value; }
		}
		public IeNokiaFtdString OptionalRaReselHyst
		{
			get { return this.m_optionalRaReselHyst; }
			internal set { this.m_optionalRaReselHyst = value; }
		}
		public IeNokiaFtdString OptionalRandAccRestry
		{
			get { return this.m_optionalRandAccRestry; }
			internal set { this.m_optionalRandAccRestry = value; }
		}
		public IeNokiaFtdString OptionalTResel
		{
			get { return this.m_optionalTResel; }
			internal set { this.m_optionalTResel = value; }
		}
		public IeNokiaFtdString OptionalGprsCarrier
		{
			get { return this.m_optionalGprsCarrier; }
			internal set { this.m_optionalGprsCarrier = value; }
		}
		public IeNokiaFtdString OptionalGprsRxLevel
		{
			get { return this.m_optionalGprsRxLevel; }
			internal set { this.m_optionalGprsRxLevel = value; }
		}
		public IeNokiaFtdString OptionalPriorClassServ
		{
			get { return this.m_optionalPriorClassServ; }
			internal set { this.m_optionalPriorClassServ = value; }
		}
		public IeNokiaFtdString OptionalC32Serv
		{
			get { return this.m_optionalC32Serv; }
			internal set { this.m_optionalC32Serv = value; }
		}
		public IeNokiaFtdString OptionalGprsCarrier1Neigh
		{
			get { return this.m_optionalGprsCarrier1Neigh; }
			internal set { this.m_optionalGprsCarrier1Neigh = value; }
		}
		public IeNokiaFtdString OptionalGprsRxlevel1Neigh
		{
			get { return this.m_optionalGprsRxlevel1Neigh; }
			internal set { this.m_optionalGprsRxlevel1Neigh = value; }
		}
		public IeNokiaFtdString OptionalPriorClass1Neigh
		{
			get { return this.m_optionalPriorClass1Neigh; }
			internal set { this.m_optionalPriorClass1Neigh = value; }
		}
		public IeNokiaFtdString OptionalC32_1_Neigh
		{
			get { return this.m_optionalC32_1_Neigh; }
			internal set { this.m_optionalC32_1_Neigh = value; }
		}
		public IeNokiaFtdString OptionalGprsCarrier2Neigh
		{
			get { return this.m_optionalGprsCarrier2Neigh; }
			internal set { this.m_optionalGprsCarrier2Neigh = value; }
		}
		public IeNokiaFtdString OptionalGprsRxlevel2Neigh
		{
			get { return this.m_optionalGprsRxlevel2Neigh; }
			internal set { this.m_optionalGprsRxlevel2Neigh = value; }
		}
		public IeNokiaFtdString OptionalPriorClass2Neigh
		{
			get { return this.m_optionalPriorClass2Neigh; }
			internal set { this.m_optionalPriorClass2Neigh = value; }
		}
		public IeNokiaFtdString OptionalC32_2_Neigh
		{
			get { return this.m_optionalC32_2_Neigh; }
			internal set { this.m_optionalC32_2_Neigh = value; }
		}
		public IeNokiaFtdString OptionalGprsCarrier3Neigh
		{
			get { return this.m_optionalGprsCarrier3Neigh; }
			internal set { this.m_optionalGprsCarrier3Neigh = value; }
		}
		public IeNokiaFtdString OptionalGprsRxlevel3Neigh
		{
			get { return this.m_optionalGprsRxlevel3Neigh; }
			internal set { this.m_optionalGprsRxlevel3Neigh = value; }
		}
		public IeNokiaFtdString OptionalPriorClass3Neigh
		{
			get { return this.m_optionalPriorClass3Neigh; }
			internal set { this.m_optionalPriorClass3Neigh = value; }
		}
		public IeNokiaFtdString OptionalC32_3_Neigh
		{
			get { return this.m_optionalC32_3_Neigh; }
			internal set { this.m_optionalC32_3_Neigh = value; }
		}
		public IeNokiaFtdString OptionalGprsCarrier4Neigh
		{
			get { return this.m_optionalGprsCarrier4Neigh; }
			internal set { this.m_optionalGprsCarrier4Neigh = value; }
		}
		public IeNokiaFtdString OptionalGprsRxlevel4Neigh
		{
			get { return this.m_optionalGprsRxlevel4Neigh; }
			internal set { this.m_optionalGprsRxlevel4Neigh = value; }
		}
		public IeNokiaFtdString OptionalPriorClass4Neigh
		{
			get { return this.m_optionalPriorClass4Neigh; }
			internal set { this.m_optionalPriorClass4Neigh = value; }
		}
		public IeNokiaFtdString OptionalC32_4_Neigh
		{
			get { return this.m_optionalC32_4_Neigh; }
			internal set { this.m_optionalC32_4_Neigh = value; }
		}
		public IeNokiaFtdString OptionalGprsCarrier5Neigh
		{
			get { return this.m_optionalGprsCarrier5Neigh; }
			internal set { this.m_optionalGprsCarrier5Neigh = value; }
		}
		public IeNokiaFtdString OptionalGprsRxlevel5Neigh
		{
			get { return this.m_optionalGprsRxlevel5Neigh; }
			internal set { this.m_optionalGprsRxlevel5Neigh = value; }
		}
		public IeNokiaFtdString OptionalPriorClass5Neigh
		{
			get { return this.m_optionalPriorClass5Neigh; }
			internal set { this.m_optionalPriorClass5Neigh = value; }
		}
		public IeNokiaFtdString OptionalC32_5_Neigh
		{
			get { return this.m_optionalC32_5_Neigh; }
			internal set { this.m_optionalC32_5_Neigh = value; }
		}
		public IeNokiaFtdString OptionalGprsCarrier6Neigh
		{
			get { return this.m_optionalGprsCarrier6Neigh; }
			internal set { this.m_optionalGprsCarrier6Neigh = value; }
		}
		public IeNokiaFtdString OptionalGprsRxlevel6Neigh
		{
			get { return this.m_optionalGprsRxlevel6Neigh; }
			internal set { this.m_optionalGprsRxlevel6Neigh = value; }
		}
		public IeNokiaFtdString OptionalPriorClass6Neigh
		{
			get { return this.m_optionalPriorClass6Neigh; }
			internal set { this.m_optionalPriorClass6Neigh = value; }
		}
		public IeNokiaFtdString OptionalC32_6_Neigh
		{
			get { return this.m_optionalC32_6_Neigh; }
			internal set { this.m_optionalC32_6_Neigh = value; }
		}
		public ReadOnlyCollection<IeNokiaFtdDataFail>	OptionalNokiaFtdDataFailList
		{
			get
			{
				if (m_optionalNokiaFtdDataFailList == null)
				{
					return null;
				}
				return new System.Collections.ObjectModel.ReadOnlyCollection<IeNokiaFtdDataFail>(m_optionalNokiaFtdDataFailList);
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			bool breakOut = false;
			while (!breakOut)
			{
				if (this.OptionalRegGalsaren == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3298))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalRegGalsaren = ie;
					continue;
				}
				if (this.OptionalRegMnc == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3299))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalRegMnc = ie;
					continue;
				}
				if (this.OptionalLac == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x323F))
				{
					IeNokiaFtdWord ie = new IeNokiaFtdWord();
					ie.Decode(frame, cursor, context);
					this.OptionalLac = ie;
					continue;
				}
				if (this.OptionalCellId == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3240))
				{
					IeNokiaFtdWord ie = new IeNokiaFtdWord();
					ie.Decode(frame, cursor, context);
					this.OptionalCellId = ie;
					continue;
				}
				if (this.OptionalCarrier == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3201))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalCarrier = ie;
					continue;
				}
				if (this.OptionalBsic == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x320E))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalBsic = ie;
					continue;
				}
				if (this.OptionalCurrBand == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x32F1))
				{
					IeNokiaFtdByte ie = new IeNokiaFtdByte();
					ie.Decode(frame, cursor, context);
					this.OptionalCurrBand = ie;
					continue;
				}
				if (this.OptionalChanType == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3209))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalChanType = ie;
					continue;
				}
				if (this.OptionalTimeslot == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3204))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalTimeslot = ie;
					continue;
				}
				if (this.OptionalHopping == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3202))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalHopping = ie;
					continue;
				}
				if (this.OptionalHoppingCh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3213))
				{
					IeNokiaFtdByte ie = new IeNokiaFtdByte();
					ie.Decode(frame, cursor, context);
					this.OptionalHoppingCh = ie;
					continue;
				}
				if (this.OptionalMaio == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3214))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalMaio = ie;
					continue;
				}
				if (this.OptionalHsn == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3215))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalHsn = ie;
					continue;
				}
				if (this.OptionalCellBarInd == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3286))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalCellBarInd = ie;
					continue;
				}
				if (this.OptionalTxLevel == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3203))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalTxLevel = ie;
					continue;
				}
				if (this.OptionalRxLevelFull == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x32CB))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalRxLevelFull = ie;
					continue;
				}
				if (this.OptionalRxLevelSub == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x32CC))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalRxLevelSub = ie;
					continue;
				}
				if (this.OptionalRxQualFull == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x32CD))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalRxQualFull = ie;
					continue;
				}
				if (this.OptionalRxQualSub == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x32CE))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalRxQualSub = ie;
					continue;
				}
				if (this.OptionalC1 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3208))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC1 = ie;
					continue;
				}
				if (this.OptionalC2 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x320A))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC2 = ie;
					continue;
				}
				if (this.OptionalRlt == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3207))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalRlt = ie;
					continue;
				}
				if (this.OptionalTa == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3205))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalTa = ie;
					continue;
				}
				if (this.OptionalDtx == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3242))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalDtx = ie;
					continue;
				}
				if (this.OptionalBcch == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3321))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalBcch = ie;
					continue;
				}
				if (this.OptionalBcchN1 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3216))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalBcchN1 = ie;
					continue;
				}
				if (this.OptionalRxLevel_N1 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3218))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalRxLevel_N1 = ie;
					continue;
				}
				if (this.OptionalC1N1 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3217))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC1N1 = ie;
					continue;
				}
				if (this.OptionalC2N1 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3219))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC2N1 = ie;
					continue;
				}
				if (this.OptionalBcchN2 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x321A))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalBcchN2 = ie;
					continue;
				}
				if (this.OptionalRxLevel_N2 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x321C))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalRxLevel_N2 = ie;
					continue;
				}
				if (this.OptionalC1N2 == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x321B))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC1N2 = ie;
					continue;
				}
				if (this.OptionalC2N2 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x321D))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC2N2 = ie;
					continue;
				}
				if (this.OptionalBcchN3 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x321E))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalBcchN3 = ie;
					continue;
				}
				if (this.OptionalRxLevel_N3 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3220))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalRxLevel_N3 = ie;
					continue;
				}
				if (this.OptionalC1N3 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x321F))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC1N3 = ie;
					continue;
				}
				if (this.OptionalC2N3 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3221))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC2N3 = ie;
					continue;
				}
				if (this.OptionalBcchN4 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3222))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalBcchN4 = ie;
					continue;
				}
				if (this.OptionalRxLevel_N4 == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3224))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalRxLevel_N4 = ie;
					continue;
				}
				if (this.OptionalC1N4 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3223))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC1N4 = ie;
					continue;
				}
				if (this.OptionalC2N4 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3225))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC2N4 = ie;
					continue;
				}
				if (this.OptionalBcchN5 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3226))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalBcchN5 = ie;
					continue;
				}
				if (this.OptionalRxLevel_N5 == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3228))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalRxLevel_N5 = ie;
					continue;
				}
				if (this.OptionalC1N5 == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3227))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC1N5 = ie;
					continue;
				}
				if (this.OptionalC2N5 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3229))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC2N5 = ie;
					continue;
				}
				if (this.OptionalBcchN6 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x322A))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalBcchN6 = ie;
					continue;
				}
				if (this.OptionalRxLevel_N6 == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x322C))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalRxLevel_N6 = ie;
					continue;
				}
				if (this.OptionalC1N6 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x322B))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC1N6 = ie;
					continue;
				}
				if (this.OptionalC2N6 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x322D))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC2N6 = ie;
					continue;
				}
				if (this.OptionalBcchN7 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x322E))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalBcchN7 = ie;
					continue;
				}
				if (this.OptionalRxLevel_N7 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3230))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalRxLevel_N7 = ie;
					continue;
				}
				if (this.OptionalC1N7 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x322F))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC1N7 = ie;
					continue;
				}
				if (this.OptionalC2N7 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3231))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC2N7 = ie;
					continue;
				}
				if (this.OptionalBcchN8 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3232))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalBcchN8 = ie;
					continue;
				}
				if (this.OptionalRxLevel_N8 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3234))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalRxLevel_N8 = ie;
					continue;
				}
				if (this.OptionalC1N8 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3233))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC1N8 = ie;
					continue;
				}
				if (this.OptionalC2N8 == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3235))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC2N8 = ie;
					continue;
				}
				if (this.OptionalC31Hyst == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x32F6))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC31Hyst = ie;
					continue;
				}
				if (this.OptionalC32Qual == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x32F7))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC32Qual = ie;
					continue;
				}
				if (this.OptionalCellReselOffset == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3210))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalCellReselOffset = ie;
					continue;
				}
				if (this.OptionalTempOffset == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3211))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalTempOffset = ie;
					continue;
				}
				if (this.OptionalPenaltyTime == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3212))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalPenaltyTime = ie;
					continue;
				}
				if (this.OptionalEGprsSupport == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3324))
				{
					IeNokiaFtdByte ie = new IeNokiaFtdByte();
					ie.Decode(frame, cursor, context);
					this.OptionalEGprsSupport = ie;
					continue;
				}
				if (this.OptionalEGprsPacketChannelRequest == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3325))
				{
					IeNokiaFtdByte ie = new IeNokiaFtdByte();
					ie.Decode(frame, cursor, context);
					this.OptionalEGprsPacketChannelRequest = ie;
					continue;
				}
				if (this.OptionalGprsRxlevAccMin == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x32F3))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalGprsRxlevAccMin = ie;
					continue;
				}
				if (this.OptionalGprsCellReselHyst == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x32F4))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalGprsCellReselHyst = ie;
					continue;
				}
				if (this.OptionalRaReselHyst == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x32F5))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalRaReselHyst = ie;
					continue;
				}
				if (this.OptionalRandAccRestry == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x32F8))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalRandAccRestry = ie;
					continue;
				}
				if (this.OptionalTResel == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x32F9))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalTResel = ie;
					continue;
				}
				if (this.OptionalGprsCarrier == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x32ED))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalGprsCarrier = ie;
					continue;
				}
				if (this.OptionalGprsRxLevel == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x32EE))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalGprsRxLevel = ie;
					continue;
				}
				if (this.OptionalPriorClassServ == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3305))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalPriorClassServ = ie;
					continue;
				}
				if (this.OptionalC32Serv == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3306))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC32Serv = ie;
					continue;
				}
				if (this.OptionalGprsCarrier1Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3307))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalGprsCarrier1Neigh = ie;
					continue;
				}
				if (this.OptionalGprsRxlevel1Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3308))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalGprsRxlevel1Neigh = ie;
					continue;
				}
				if (this.OptionalPriorClass1Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3309))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalPriorClass1Neigh = ie;
					continue;
				}
				if (this.OptionalC32_1_Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x330A))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC32_1_Neigh = ie;
					continue;
				}
				if (this.OptionalGprsCarrier2Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x330B))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalGprsCarrier2Neigh = ie;
					continue;
				}
				if (this.OptionalGprsRxlevel2Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x330C))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalGprsRxlevel2Neigh = ie;
					continue;
				}
				if (this.OptionalPriorClass2Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x330D))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalPriorClass2Neigh = ie;
					continue;
				}
				if (this.OptionalC32_2_Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x330E))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC32_2_Neigh = ie;
					continue;
				}
				if (this.OptionalGprsCarrier3Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x330F))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalGprsCarrier3Neigh = ie;
					continue;
				}
				if (this.OptionalGprsRxlevel3Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3310))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalGprsRxlevel3Neigh = ie;
					continue;
				}
				if (this.OptionalPriorClass3Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3311))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalPriorClass3Neigh = ie;
					continue;
				}
				if (this.OptionalC32_3_Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3312))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC32_3_Neigh = ie;
					continue;
				}
				if (this.OptionalGprsCarrier4Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3313))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalGprsCarrier4Neigh = ie;
					continue;
				}
				if (this.OptionalGprsRxlevel4Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3314))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalGprsRxlevel4Neigh = ie;
					continue;
				}
				if (this.OptionalPriorClass4Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3315))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalPriorClass4Neigh = ie;
					continue;
				}
				if (this.OptionalC32_4_Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3316))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC32_4_Neigh = ie;
					continue;
				}
				if (this.OptionalGprsCarrier5Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3317))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalGprsCarrier5Neigh = ie;
					continue;
				}
				if (this.OptionalGprsRxlevel5Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3318))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalGprsRxlevel5Neigh = ie;
					continue;
				}
				if (this.OptionalPriorClass5Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3319))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalPriorClass5Neigh = ie;
					continue;
				}
				if (this.OptionalC32_5_Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x331A))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC32_5_Neigh = ie;
					continue;
				}
				if (this.OptionalGprsCarrier6Neigh == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x331B))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalGprsCarrier6Neigh = ie;
					continue;
				}
				if (this.OptionalGprsRxlevel6Neigh == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x331C))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalGprsRxlevel6Neigh = ie;
					continue;
				}
				if (this.OptionalPriorClass6Neigh == null 
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x331D))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalPriorClass6Neigh = ie;
					continue;
				}
				if (this.OptionalC32_6_Neigh == null
				    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x331E))
				{
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					this.OptionalC32_6_Neigh = ie;
					continue;
				}
				if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0))
				{
					if (this.m_optionalNokiaFtdDataFailList == null)
					{
						this.m_optionalNokiaFtdDataFailList = new System.Collections.Generic.List<IeNokiaFtdDataFail>();
					}
					IeNokiaFtdDataFail dataFail = new IeNokiaFtdDataFail();
					dataFail.Decode(frame, cursor, context);
					this.m_optionalNokiaFtdDataFailList.Add(dataFail);
				}
				else
				{
					breakOut = true;
				}
			}
		}
	}
}
