using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[MessageAttribute( (MessageIdentity)0x8342 )]
	[ParentMessage(49, typeof(NokiaLegacyFtdMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("FTD GPRS Parameters")]
	public partial class NokiaFtdGprsReport : NokiaLegacyFtdMessage
	{
		#region Declarations

		internal List<IeNokiaFtdDataFail> m_optionalNokiaFtdDataFailList;

		private byte m_numberOfParameters;
		private IeNokiaFtdString m_optionalGmmNwMode;
		private IeNokiaFtdString m_optionalGmmAttachType;
		private IeNokiaFtdString m_optionalGmmAttachStatus;
		private IeNokiaFtdString m_optionalGmmReadyTmrStatus;
		private IeNokiaFtdWord m_optionalGmmReadyTmrTimeout;
		private IeNokiaFtdByte m_optionalGmmRauTmrCurrent;
		private IeNokiaFtdWord m_optionalGmmRaiValue;
		private IeNokiaFtdDWord m_optionalGmmPtmsiValue;
		private IeNokiaFtdWord m_optionalGmmSplitPgCycleValue;
		private IeNokiaFtdString m_optionalGmmRAndS;
		private IeNokiaFtdString m_optionalAttAndPdp;
		private IeNokiaFtdWord m_optionalSnNpduRecv;
		private IeNokiaFtdWord m_optionalSnNpduSent;
		private IeNokiaFtdWord m_optionalSnNpduAbort;
		private IeNokiaFtdWord m_optionalSnNpduResent;
		private IeNokiaFtdByte m_optionalNsapi1;
		private IeNokiaFtdByte m_optionalSapi1;
		private IeNokiaFtdByte m_optionalSnRelc1;
		private IeNokiaFtdByte m_optionalSnPrec1;
		private IeNokiaFtdByte m_optionalSnDelc1;
		private IeNokiaFtdByte m_optionalSnPtpc1;
		private IeNokiaFtdString m_optionalSnMtpc1;
		private IeNokiaFtdByte m_optionalSnRpri1;
		private IeNokiaFtdString m_optionalSnHComp1;
		private IeNokiaFtdString m_optionalSnDComp1;
		private IeNokiaFtdByte m_optionalPdpAddress1_1;
		private IeNokiaFtdByte m_optionalPdpAddress1_2;
		private IeNokiaFtdByte m_optionalPdpAddress1_3;
		private IeNokiaFtdByte m_optionalPdpAddress1_4;
		private IeNokiaFtdWord m_optionalLlcPduRecv;
		private IeNokiaFtdWord m_optionalLlcPduSent;
		private IeNokiaFtdWord m_optionalLlcPduMiss;
		private IeNokiaFtdWord m_optionalLlcPduResent;
		private IeNokiaFtdString m_optionalGmmCipheringValue;
		private IeNokiaFtdWord m_optionalRlcPduRecv;
		private IeNokiaFtdWord m_optionalRlcPduSent;
		private IeNokiaFtdWord m_optionalRlcPduMiss;
		private IeNokiaFtdWord m_optionalRlcPduResent;
		private IeNokiaFtdString m_optionalRlcUlMode;
		private IeNokiaFtdByte m_optionalRlcUlChCode;
		private IeNokiaFtdByte m_optionalRlcUlSlots;
		private IeNokiaFtdString m_optionalRlcDlMode;
		private IeNokiaFtdByte m_optionalRlcDlChCode;
		private IeNokiaFtdByte m_optionalRlcDlSlots;
		private IeNokiaFtdByte m_optionalRlcT3192;
		private IeNokiaFtdByte m_optionalRlcBsCvMax;
		private IeNokiaFtdByte m_optionalMacRadioPriority;
		private IeNokiaFtdByte m_optionalMacQualRepILevelTn0;
		private IeNokiaFtdByte m_optionalMacQualRepILevelTn1;
		private IeNokiaFtdByte m_optionalMacQualRepILevelTn2;
		private IeNokiaFtdByte m_optionalMacQualRepILevelTn3;
		private IeNokiaFtdByte m_optionalMacQualRepILevelTn4;
		private IeNokiaFtdByte m_optionalMacQualRepILevelTn5;
		private IeNokiaFtdByte m_optionalMacQualRepILevelTn6;
		private IeNokiaFtdByte m_optionalMacQualRepILevelTn7;
		private IeNokiaFtdByte m_optionalMacSignVar;
		private IeNokiaFtdByte m_optionalMacDlTfi;
		private IeNokiaFtdString m_optionalMacAllocmode;
		private IeNokiaFtdByte m_optionalMacAccBurstType;
		private IeNokiaFtdString m_optionalMacCtrlAckType;
		private IeNokiaFtdString m_optionalMacNcModeBroadcast;
		private IeNokiaFtdString m_optionalMacNcModeBroadcastOld;
		private IeNokiaFtdByte m_optionalMacCValue;
		private IeNokiaFtdByte m_optionalLlcKu1;
		private IeNokiaFtdByte m_optionalLlcKd1;
		private IeNokiaFtdWord m_optionalLlcT200_1;
		private IeNokiaFtdString m_optionalERlcMcsUplink;
		private IeNokiaFtdString m_optionalERlcMcsDownlink;
		private IeNokiaFtdByte m_optionalERlcResegment;
		private IeNokiaFtdByte m_optionalERlcPreEmptive;
		private IeNokiaFtdWord m_optionalERlcWindowUplink;
		private IeNokiaFtdWord m_optionalERlcWindowDownlink;
		private IeNokiaFtdByte m_optionalEgprsLqMeasMode;
		private IeNokiaFtdByte m_optionalEgprsBepMeanGmsk;
		private IeNokiaFtdByte m_optionalEgprsBepCvGmsk;
		private IeNokiaFtdByte m_optionalEgprsBepMean8psk;
		private IeNokiaFtdByte m_optionalEgprsBepCv8psk;
		private IeNokiaFtdByte m_optionalUrrState;
		private IeNokiaFtdString m_optionalUrrScanFreq;
		private IeNokiaFtdByte m_optionalUrrCause;
		private IeNokiaFtdByte m_optionalUrrRegisterReatt;
		private IeNokiaFtdByte m_optionalUrlcCause;
		private IeNokiaFtdByte m_optionalUrrRoveInCtr;
		private IeNokiaFtdByte m_optionalUrrRoveOutCtr;
		private IeNokiaFtdByte m_optionalUrrHoToUmanCtr;
		private IeNokiaFtdByte m_optionalUrrHoToGeranCtr;
		private IeNokiaFtdWord m_optionalUrrArfcn;
		private IeNokiaFtdByte m_optionalUrrBsic;
		private IeNokiaFtdWord m_optionalUrrLacBlacklist;
		private IeNokiaFtdByte m_optionalUrrAddrType;
		private IeNokiaFtdByte m_optionalUrrUncAddr1;
		private IeNokiaFtdByte m_optionalUrrUncAddr2;
		private IeNokiaFtdByte m_optionalUrrUncAddr3;
		private IeNokiaFtdByte m_optionalUrrUncAddr4;
		private IeNokiaFtdByte m_optionalUrrSgwAddr1;
		private IeNokiaFtdByte m_optionalUrrSgwAddr2;
		private IeNokiaFtdByte m_optionalUrrSgwAddr3;
		private IeNokiaFtdByte m_optionalUrrSgwAddr4;
		private IeNokiaUnhandledFtdBlockArray m_optionalunhandledItems;
		#endregion

		#region Creation

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaFtdGprsReport));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaFtdGprsReport(identity, data);
		}
		#endregion

		#region Properties

		public byte NumberOfParameters
		{
			get
			{
				return m_numberOfParameters;
			}
			internal set
			{
				m_numberOfParameters = value;
			}
		}

		
		public IeNokiaFtdString OptionalGmmNwMode
		{
			get
			{
				return m_optionalGmmNwMode;
			}
			internal set
			{
				m_optionalGmmNwMode = value;
			}
		}
		
		public IeNokiaFtdString OptionalGmmAttachType
		{
			get
			{
				return m_optionalGmmAttachType;
			}
			internal set
			{
				m_optionalGmmAttachType = value;
			}
		}
		
		public IeNokiaFtdString OptionalGmmAttachStatus
		{
			get
			{
				return m_optionalGmmAttachStatus;
			}
			internal set
			{
				m_optionalGmmAttachStatus = value;
			}
		}
		
		public IeNokiaFtdString OptionalGmmReadyTmrStatus
		{
			get
			{
				return m_optionalGmmReadyTmrStatus;
			}
			internal set
			{
				m_optionalGmmReadyTmrStatus = value;
			}
		}
		
		public IeNokiaFtdWord OptionalGmmReadyTmrTimeout
		{
			get
			{
				return m_optionalGmmReadyTmrTimeout;
			}
			internal set
			{
				m_optionalGmmReadyTmrTimeout = value;
			}
		}
		
		public IeNokiaFtdByte OptionalGmmRauTmrCurrent
		{
			get
			{
				return m_optionalGmmRauTmrCurrent;
			}
			internal set
			{
				m_optionalGmmRauTmrCurrent = value;
			}
		}
		
		public IeNokiaFtdWord OptionalGmmRaiValue
		{
			get
			{
				return m_optionalGmmRaiValue;
			}
			internal set
			{
				m_optionalGmmRaiValue = value;
			}
		}
		
		public IeNokiaFtdDWord OptionalGmmPtmsiValue
		{
			get
			{
				return m_optionalGmmPtmsiValue;
			}
			internal set
			{
				m_optionalGmmPtmsiValue = value;
			}
		}
		
		public IeNokiaFtdWord OptionalGmmSplitPgCycleValue
		{
			get
			{
				return m_optionalGmmSplitPgCycleValue;
			}
			internal set
			{
				m_optionalGmmSplitPgCycleValue = value;
			}
		}
		
		public IeNokiaFtdString OptionalGmmRAndS
		{
			get
			{
				return m_optionalGmmRAndS;
			}
			internal set
			{
				m_optionalGmmRAndS = value;
			}
		}
		
		public IeNokiaFtdString OptionalAttAndPdp
		{
			get
			{
				return m_optionalAttAndPdp;
			}
			internal set
			{
				m_optionalAttAndPdp = value;
			}
		}
		
		public IeNokiaFtdWord OptionalSnNpduRecv
		{
			get
			{
				return m_optionalSnNpduRecv;
			}
			internal set
			{
				m_optionalSnNpduRecv = value;
			}
		}
		
		public IeNokiaFtdWord OptionalSnNpduSent
		{
			get
			{
				return m_optionalSnNpduSent;
			}
			internal set
			{
				m_optionalSnNpduSent = value;
			}
		}
		
		public IeNokiaFtdWord OptionalSnNpduAbort
		{
			get
			{
				return m_optionalSnNpduAbort;
			}
			internal set
			{
				m_optionalSnNpduAbort = value;
			}
		}
		
		public IeNokiaFtdWord OptionalSnNpduResent
		{
			get
			{
				return m_optionalSnNpduResent;
			}
			internal set
			{
				m_optionalSnNpduResent = value;
			}
		}
		
		public IeNokiaFtdByte OptionalNsapi1
		{
			get
			{
				return m_optionalNsapi1;
			}
			internal set
			{
				m_optionalNsapi1 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalSapi1
		{
			get
			{
				return m_optionalSapi1;
			}
			internal set
			{
				m_optionalSapi1 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalSnRelc1
		{
			get
			{
				return m_optionalSnRelc1;
			}
			internal set
			{
				m_optionalSnRelc1 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalSnPrec1
		{
			get
			{
				return m_optionalSnPrec1;
			}
			internal set
			{
				m_optionalSnPrec1 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalSnDelc1
		{
			get
			{
				return m_optionalSnDelc1;
			}
			internal set
			{
				m_optionalSnDelc1 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalSnPtpc1
		{
			get
			{
				return m_optionalSnPtpc1;
			}
			internal set
			{
				m_optionalSnPtpc1 = value;
			}
		}
		
		public IeNokiaFtdString OptionalSnMtpc1
		{
			get
			{
				return m_optionalSnMtpc1;
			}
			internal set
			{
				m_optionalSnMtpc1 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalSnRpri1
		{
			get
			{
				return m_optionalSnRpri1;
			}
			internal set
			{
				m_optionalSnRpri1 = value;
			}
		}
		
		public IeNokiaFtdString OptionalSnHComp1
		{
			get
			{
				return m_optionalSnHComp1;
			}
			internal set
			{
				m_optionalSnHComp1 = value;
			}
		}
		
		public IeNokiaFtdString OptionalSnDComp1
		{
			get
			{
				return m_optionalSnDComp1;
			}
			internal set
			{
				m_optionalSnDComp1 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalPdpAddress1_1
		{
			get
			{
				return m_optionalPdpAddress1_1;
			}
			internal set
			{
				m_optionalPdpAddress1_1 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalPdpAddress1_2
		{
			get
			{
				return m_optionalPdpAddress1_2;
			}
			internal set
			{
				m_optionalPdpAddress1_2 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalPdpAddress1_3
		{
			get
			{
				return m_optionalPdpAddress1_3;
			}
			internal set
			{
				m_optionalPdpAddress1_3 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalPdpAddress1_4
		{
			get
			{
				return m_optionalPdpAddress1_4;
			}
			internal set
			{
				m_optionalPdpAddress1_4 = value;
			}
		}
		
		public IeNokiaFtdWord OptionalLlcPduRecv
		{
			get
			{
				return m_optionalLlcPduRecv;
			}
			internal set
			{
				m_optionalLlcPduRecv = value;
			}
		}
		
		public IeNokiaFtdWord OptionalLlcPduSent
		{
			get
			{
				return m_optionalLlcPduSent;
			}
			internal set
			{
				m_optionalLlcPduSent = value;
			}
		}
		
		public IeNokiaFtdWord OptionalLlcPduMiss
		{
			get
			{
				return m_optionalLlcPduMiss;
			}
			internal set
			{
				m_optionalLlcPduMiss = value;
			}
		}
		
		public IeNokiaFtdWord OptionalLlcPduResent
		{
			get
			{
				return m_optionalLlcPduResent;
			}
			internal set
			{
				m_optionalLlcPduResent = value;
			}
		}
		
		public IeNokiaFtdString OptionalGmmCipheringValue
		{
			get
			{
				return m_optionalGmmCipheringValue;
			}
			internal set
			{
				m_optionalGmmCipheringValue = value;
			}
		}
		
		public IeNokiaFtdWord OptionalRlcPduRecv
		{
			get
			{
				return m_optionalRlcPduRecv;
			}
			internal set
			{
				m_optionalRlcPduRecv = value;
			}
		}
		
		public IeNokiaFtdWord OptionalRlcPduSent
		{
			get
			{
				return m_optionalRlcPduSent;
			}
			internal set
			{
				m_optionalRlcPduSent = value;
			}
		}
		
		public IeNokiaFtdWord OptionalRlcPduMiss
		{
			get
			{
				return m_optionalRlcPduMiss;
			}
			internal set
			{
				m_optionalRlcPduMiss = value;
			}
		}
		
		public IeNokiaFtdWord OptionalRlcPduResent
		{
			get
			{
				return m_optionalRlcPduResent;
			}
			internal set
			{
				m_optionalRlcPduResent = value;
			}
		}
		
		public IeNokiaFtdString OptionalRlcUlMode
		{
			get
			{
				return m_optionalRlcUlMode;
			}
			internal set
			{
				m_optionalRlcUlMode = value;
			}
		}
		
		public IeNokiaFtdByte OptionalRlcUlChCode
		{
			get
			{
				return m_optionalRlcUlChCode;
			}
			internal set
			{
				m_optionalRlcUlChCode = value;
			}
		}
		
		public IeNokiaFtdByte OptionalRlcUlSlots
		{
			get
			{
				return m_optionalRlcUlSlots;
			}
			internal set
			{
				m_optionalRlcUlSlots = value;
			}
		}
		
		public IeNokiaFtdString OptionalRlcDlMode
		{
			get
			{
				return m_optionalRlcDlMode;
			}
			internal set
			{
				m_optionalRlcDlMode = value;
			}
		}
		
		public IeNokiaFtdByte OptionalRlcDlChCode
		{
			get
			{
				return m_optionalRlcDlChCode;
			}
			internal set
			{
				m_optionalRlcDlChCode = value;
			}
		}
		
		public IeNokiaFtdByte OptionalRlcDlSlots
		{
			get
			{
				return m_optionalRlcDlSlots;
			}
			internal set
			{
				m_optionalRlcDlSlots = value;
			}
		}
		
		public IeNokiaFtdByte OptionalRlcT3192
		{
			get
			{
				return m_optionalRlcT3192;
			}
			internal set
			{
				m_optionalRlcT3192 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalRlcBsCvMax
		{
			get
			{
				return m_optionalRlcBsCvMax;
			}
			internal set
			{
				m_optionalRlcBsCvMax = value;
			}
		}
		
		public IeNokiaFtdByte OptionalMacRadioPriority
		{
			get
			{
				return m_optionalMacRadioPriority;
			}
			internal set
			{
				m_optionalMacRadioPriority = value;
			}
		}
		
		public IeNokiaFtdByte OptionalMacQualRepILevelTn0
		{
			get
			{
				return m_optionalMacQualRepILevelTn0;
			}
			internal set
			{
				m_optionalMacQualRepILevelTn0 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalMacQualRepILevelTn1
		{
			get
			{
				return m_optionalMacQualRepILevelTn1;
			}
			internal set
			{
				m_optionalMacQualRepILevelTn1 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalMacQualRepILevelTn2
		{
			get
			{
				return m_optionalMacQualRepILevelTn2;
			}
			internal set
			{
				m_optionalMacQualRepILevelTn2 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalMacQualRepILevelTn3
		{
			get
			{
				return m_optionalMacQualRepILevelTn3;
			}
			internal set
			{
				m_optionalMacQualRepILevelTn3 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalMacQualRepILevelTn4
		{
			get
			{
				return m_optionalMacQualRepILevelTn4;
			}
			internal set
			{
				m_optionalMacQualRepILevelTn4 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalMacQualRepILevelTn5
		{
			get
			{
				return m_optionalMacQualRepILevelTn5;
			}
			internal set
			{
				m_optionalMacQualRepILevelTn5 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalMacQualRepILevelTn6
		{
			get
			{
				return m_optionalMacQualRepILevelTn6;
			}
			internal set
			{
				m_optionalMacQualRepILevelTn6 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalMacQualRepILevelTn7
		{
			get
			{
				return m_optionalMacQualRepILevelTn7;
			}
			internal set
			{
				m_optionalMacQualRepILevelTn7 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalMacSignVar
		{
			get
			{
				return m_optionalMacSignVar;
			}
			internal set
			{
				m_optionalMacSignVar = value;
			}
		}
		
		public IeNokiaFtdByte OptionalMacDlTfi
		{
			get
			{
				return m_optionalMacDlTfi;
			}
			internal set
			{
				m_optionalMacDlTfi = value;
			}
		}
		
		public IeNokiaFtdString OptionalMacAllocmode
		{
			get
			{
				return m_optionalMacAllocmode;
			}
			internal set
			{
				m_optionalMacAllocmode = value;
			}
		}
		
		public IeNokiaFtdByte OptionalMacAccBurstType
		{
			get
			{
				return m_optionalMacAccBurstType;
			}
			internal set
			{
				m_optionalMacAccBurstType = value;
			}
		}
		
		public IeNokiaFtdString OptionalMacCtrlAckType
		{
			get
			{
				return m_optionalMacCtrlAckType;
			}
			internal set
			{
				m_optionalMacCtrlAckType = value;
			}
		}
		
		public IeNokiaFtdString OptionalMacNcModeBroadcast
		{
			get
			{
				return m_optionalMacNcModeBroadcast;
			}
			internal set
			{
				m_optionalMacNcModeBroadcast = value;
			}
		}
		
		public IeNokiaFtdString OptionalMacNcModeBroadcastOld
		{
			get
			{
				return m_optionalMacNcModeBroadcastOld;
			}
			internal set
			{
				m_optionalMacNcModeBroadcastOld = value;
			}
		}
		
		public IeNokiaFtdByte OptionalMacCValue
		{
			get
			{
				return m_optionalMacCValue;
			}
			internal set
			{
				m_optionalMacCValue = value;
			}
		}
		
		public IeNokiaFtdByte OptionalLlcKu1
		{
			get
			{
				return m_optionalLlcKu1;
			}
			internal set
			{
				m_optionalLlcKu1 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalLlcKd1
		{
			get
			{
				return m_optionalLlcKd1;
			}
			internal set
			{
				m_optionalLlcKd1 = value;
			}
		}
		
		public IeNokiaFtdWord OptionalLlcT200_1
		{
			get
			{
				return m_optionalLlcT200_1;
			}
			internal set
			{
				m_optionalLlcT200_1 = value;
			}
		}
		
		public IeNokiaFtdString OptionalERlcMcsUplink
		{
			get
			{
				return m_optionalERlcMcsUplink;
			}
			internal set
			{
				m_optionalERlcMcsUplink = value;
			}
		}
		
		public IeNokiaFtdString OptionalERlcMcsDownlink
		{
			get
			{
				return m_optionalERlcMcsDownlink;
			}
			internal set
			{
				m_optionalERlcMcsDownlink = value;
			}
		}
		
		public IeNokiaFtdByte OptionalERlcResegment
		{
			get
			{
				return m_optionalERlcResegment;
			}
			internal set
			{
				m_optionalERlcResegment = value;
			}
		}
		
		public IeNokiaFtdByte OptionalERlcPreEmptive
		{
			get
			{
				return m_optionalERlcPreEmptive;
			}
			internal set
			{
				m_optionalERlcPreEmptive = value;
			}
		}
		
		public IeNokiaFtdWord OptionalERlcWindowUplink
		{
			get
			{
				return m_optionalERlcWindowUplink;
			}
			internal set
			{
				m_optionalERlcWindowUplink = value;
			}
		}
		
		public IeNokiaFtdWord OptionalERlcWindowDownlink
		{
			get
			{
				return m_optionalERlcWindowDownlink;
			}
			internal set
			{
				m_optionalERlcWindowDownlink = value;
			}
		}
		
		public IeNokiaFtdByte OptionalEgprsLqMeasMode
		{
			get
			{
				return m_optionalEgprsLqMeasMode;
			}
			internal set
			{
				m_optionalEgprsLqMeasMode = value;
			}
		}
		
		public IeNokiaFtdByte OptionalEgprsBepMeanGmsk
		{
			get
			{
				return m_optionalEgprsBepMeanGmsk;
			}
			internal set
			{
				m_optionalEgprsBepMeanGmsk = value;
			}
		}
		
		public IeNokiaFtdByte OptionalEgprsBepCvGmsk
		{
			get
			{
				return m_optionalEgprsBepCvGmsk;
			}
			internal set
			{
				m_optionalEgprsBepCvGmsk = value;
			}
		}
		
		public IeNokiaFtdByte OptionalEgprsBepMean8psk
		{
			get
			{
				return m_optionalEgprsBepMean8psk;
			}
			internal set
			{
				m_optionalEgprsBepMean8psk = value;
			}
		}
		
		public IeNokiaFtdByte OptionalEgprsBepCv8psk
		{
			get
			{
				return m_optionalEgprsBepCv8psk;
			}
			internal set
			{
				m_optionalEgprsBepCv8psk = value;
			}
		}
		
		public IeNokiaFtdByte OptionalUrrState
		{
			get
			{
				return m_optionalUrrState;
			}
			internal set
			{
				m_optionalUrrState = value;
			}
		}
		
		public IeNokiaFtdString OptionalUrrScanFreq
		{
			get
			{
				return m_optionalUrrScanFreq;
			}
			internal set
			{
				m_optionalUrrScanFreq = value;
			}
		}
		
		public IeNokiaFtdByte OptionalUrrCause
		{
			get
			{
				return m_optionalUrrCause;
			}
			internal set
			{
				m_optionalUrrCause = value;
			}
		}
		
		public IeNokiaFtdByte OptionalUrrRegisterReatt
		{
			get
			{
				return m_optionalUrrRegisterReatt;
			}
			internal set
			{
				m_optionalUrrRegisterReatt = value;
			}
		}
		
		public IeNokiaFtdByte OptionalUrlcCause
		{
			get
			{
				return m_optionalUrlcCause;
			}
			internal set
			{
				m_optionalUrlcCause = value;
			}
		}
		
		public IeNokiaFtdByte OptionalUrrRoveInCtr
		{
			get
			{
				return m_optionalUrrRoveInCtr;
			}
			internal set
			{
				m_optionalUrrRoveInCtr = value;
			}
		}
		
		public IeNokiaFtdByte OptionalUrrRoveOutCtr
		{
			get
			{
				return m_optionalUrrRoveOutCtr;
			}
			internal set
			{
				m_optionalUrrRoveOutCtr = value;
			}
		}
		
		public IeNokiaFtdByte OptionalUrrHoToUmanCtr
		{
			get
			{
				return m_optionalUrrHoToUmanCtr;
			}
			internal set
			{
				m_optionalUrrHoToUmanCtr = value;
			}
		}
		
		public IeNokiaFtdByte OptionalUrrHoToGeranCtr
		{
			get
			{
				return m_optionalUrrHoToGeranCtr;
			}
			internal set
			{
				m_optionalUrrHoToGeranCtr = value;
			}
		}
		
		public IeNokiaFtdWord OptionalUrrArfcn
		{
			get
			{
				return m_optionalUrrArfcn;
			}
			internal set
			{
				m_optionalUrrArfcn = value;
			}
		}
		
		public IeNokiaFtdByte OptionalUrrBsic
		{
			get
			{
				return m_optionalUrrBsic;
			}
			internal set
			{
				m_optionalUrrBsic = value;
			}
		}
		
		public IeNokiaFtdWord OptionalUrrLacBlacklist
		{
			get
			{
				return m_optionalUrrLacBlacklist;
			}
			internal set
			{
				m_optionalUrrLacBlacklist = value;
			}
		}
		
		public IeNokiaFtdByte OptionalUrrAddrType
		{
			get
			{
				return m_optionalUrrAddrType;
			}
			internal set
			{
				m_optionalUrrAddrType = value;
			}
		}
		
		public IeNokiaFtdByte OptionalUrrUncAddr1
		{
			get
			{
				return m_optionalUrrUncAddr1;
			}
			internal set
			{
				m_optionalUrrUncAddr1 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalUrrUncAddr2
		{
			get
			{
				return m_optionalUrrUncAddr2;
			}
			internal set
			{
				m_optionalUrrUncAddr2 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalUrrUncAddr3
		{
			get
			{
				return m_optionalUrrUncAddr3;
			}
			internal set
			{
				m_optionalUrrUncAddr3 = value;
			}
		}
		
		public IeNokiaFtdByte OptionalUrrUncAddr4
		{
			get
			{
				return m_optionalUrrUncAddr4;
			}
			internal set
			{
				m_optionalUrrUncAddr4 = value;
			}
		}

		public IeNokiaFtdByte OptionalUrrSgwAddr1
		{
			get
			{
				return m_optionalUrrSgwAddr1;
			}
			internal set
			{
				m_optionalUrrSgwAddr1 = value;
			}
		}

		public IeNokiaFtdByte OptionalUrrSgwAddr2
		{
			get
			{
				return m_optionalUrrSgwAddr2;
			}
			internal set
			{
				m_optionalUrrSgwAddr2 = value;
			}
		}

		public IeNokiaFtdByte OptionalUrrSgwAddr3
		{
			get
			{
				return m_optionalUrrSgwAddr3;
			}
			internal set
			{
				m_optionalUrrSgwAddr3 = value;
			}
		}

		public IeNokiaFtdByte OptionalUrrSgwAddr4
		{
			get
			{
				return m_optionalUrrSgwAddr4;
			}
			internal set
			{
				m_optionalUrrSgwAddr4 = value;
			}
		}

		public ReadOnlyCollection<IeNokiaFtdDataFail> OptionalNokiaFtdDataFailList
		{
			get
			{
				return (m_optionalNokiaFtdDataFailList != null) ? new ReadOnlyCollection<IeNokiaFtdDataFail>(m_optionalNokiaFtdDataFailList) : null;
			}
		}
		
		public IeNokiaUnhandledFtdBlockArray OptionalunhandledItems
		{
			get
			{
				return m_optionalunhandledItems;
			}
			internal set
			{
				m_optionalunhandledItems = value;
			}
		}
		#endregion
		#region Methods
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			NumberOfParameters = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			bool continueDecoding = true;
			while (continueDecoding)
			{
				if ((OptionalGmmNwMode == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 112) == true)))
				{
					IeNokiaFtdString gmmNwMode = new IeNokiaFtdString();
					gmmNwMode.Decode(frame, cursor, context);
					OptionalGmmNwMode = gmmNwMode;
				}
				else if ((OptionalGmmAttachType == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 113) == true)))
				{
					IeNokiaFtdString gmmAttachType = new IeNokiaFtdString();
					gmmAttachType.Decode(frame, cursor, context);
					OptionalGmmAttachType = gmmAttachType;
				}
				else if ((OptionalGmmAttachStatus == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 110) == true)))
				{
					IeNokiaFtdString gmmAttachStatus = new IeNokiaFtdString();
					gmmAttachStatus.Decode(frame, cursor, context);
					OptionalGmmAttachStatus = gmmAttachStatus;
				}
				else if ((OptionalGmmReadyTmrStatus == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 114) == true)))
				{
					IeNokiaFtdString gmmReadyTmrStatus = new IeNokiaFtdString();
					gmmReadyTmrStatus.Decode(frame, cursor, context);
					OptionalGmmReadyTmrStatus = gmmReadyTmrStatus;
				}
				else if ((OptionalGmmReadyTmrTimeout == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 115) == true)))
				{
					IeNokiaFtdWord gmmReadyTmrTimeout = new IeNokiaFtdWord();
					gmmReadyTmrTimeout.Decode(frame, cursor, context);
					OptionalGmmReadyTmrTimeout = gmmReadyTmrTimeout;
				}
				else if ((OptionalGmmRauTmrCurrent == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 116) == true)))
				{
					IeNokiaFtdByte gmmRauTmrCurrent = new IeNokiaFtdByte();
					gmmRauTmrCurrent.Decode(frame, cursor, context);
					OptionalGmmRauTmrCurrent = gmmRauTmrCurrent;
				}
				else if ((OptionalGmmRaiValue == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 119) == true)))
				{
					IeNokiaFtdWord gmmRaiValue = new IeNokiaFtdWord();
					gmmRaiValue.Decode(frame, cursor, context);
					OptionalGmmRaiValue = gmmRaiValue;
				}
				else if ((OptionalGmmPtmsiValue == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 118) == true)))
				{
					IeNokiaFtdDWord gmmPtmsiValue = new IeNokiaFtdDWord();
					gmmPtmsiValue.Decode(frame, cursor, context);
					OptionalGmmPtmsiValue = gmmPtmsiValue;
				}
				else if ((OptionalGmmSplitPgCycleValue == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 121) == true)))
				{
					IeNokiaFtdWord gmmSplitPgCycleValue = new IeNokiaFtdWord();
					gmmSplitPgCycleValue.Decode(frame, cursor, context);
					OptionalGmmSplitPgCycleValue = gmmSplitPgCycleValue;
				}
				else if ((OptionalGmmRAndS == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 111) == true)))
				{
					IeNokiaFtdString gmmRAndS = new IeNokiaFtdString();
					gmmRAndS.Decode(frame, cursor, context);
					OptionalGmmRAndS = gmmRAndS;
				}
				else if ((OptionalAttAndPdp == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 16) == true)))
				{
					IeNokiaFtdString attAndPdp = new IeNokiaFtdString();
					attAndPdp.Decode(frame, cursor, context);
					OptionalAttAndPdp = attAndPdp;
				}
				else if ((OptionalSnNpduRecv == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 41) == true)))
				{
					IeNokiaFtdWord snNpduRecv = new IeNokiaFtdWord();
					snNpduRecv.Decode(frame, cursor, context);
					OptionalSnNpduRecv = snNpduRecv;
				}
				else if ((OptionalSnNpduSent == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 42) == true)))
				{
					IeNokiaFtdWord snNpduSent = new IeNokiaFtdWord();
					snNpduSent.Decode(frame, cursor, context);
					OptionalSnNpduSent = snNpduSent;
				}
				else if ((OptionalSnNpduAbort == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 40) == true)))
				{
					IeNokiaFtdWord snNpduAbort = new IeNokiaFtdWord();
					snNpduAbort.Decode(frame, cursor, context);
					OptionalSnNpduAbort = snNpduAbort;
				}
				else if ((OptionalSnNpduResent == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 43) == true)))
				{
					IeNokiaFtdWord snNpduResent = new IeNokiaFtdWord();
					snNpduResent.Decode(frame, cursor, context);
					OptionalSnNpduResent = snNpduResent;
				}
				else if ((OptionalNsapi1 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 17) == true)))
				{
					IeNokiaFtdByte nsapi1 = new IeNokiaFtdByte();
					nsapi1.Decode(frame, cursor, context);
					OptionalNsapi1 = nsapi1;
				}
				else if ((OptionalSapi1 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 18) == true)))
				{
					IeNokiaFtdByte sapi1 = new IeNokiaFtdByte();
					sapi1.Decode(frame, cursor, context);
					OptionalSapi1 = sapi1;
				}
				else if ((OptionalSnRelc1 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 32) == true)))
				{
					IeNokiaFtdByte snRelc1 = new IeNokiaFtdByte();
					snRelc1.Decode(frame, cursor, context);
					OptionalSnRelc1 = snRelc1;
				}
				else if ((OptionalSnPrec1 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 33) == true)))
				{
					IeNokiaFtdByte snPrec1 = new IeNokiaFtdByte();
					snPrec1.Decode(frame, cursor, context);
					OptionalSnPrec1 = snPrec1;
				}
				else if ((OptionalSnDelc1 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 34) == true)))
				{
					IeNokiaFtdByte snDelc1 = new IeNokiaFtdByte();
					snDelc1.Decode(frame, cursor, context);
					OptionalSnDelc1 = snDelc1;
				}
				else if ((OptionalSnPtpc1 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 35) == true)))
				{
					IeNokiaFtdByte snPtpc1 = new IeNokiaFtdByte();
					snPtpc1.Decode(frame, cursor, context);
					OptionalSnPtpc1 = snPtpc1;
				}
				else if ((OptionalSnMtpc1 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 36) == true)))
				{
					IeNokiaFtdString snMtpc1 = new IeNokiaFtdString();
					snMtpc1.Decode(frame, cursor, context);
					OptionalSnMtpc1 = snMtpc1;
				}
				else if ((OptionalSnRpri1 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 37) == true)))
				{
					IeNokiaFtdByte snRpri1 = new IeNokiaFtdByte();
					snRpri1.Decode(frame, cursor, context);
					OptionalSnRpri1 = snRpri1;
				}
				else if ((OptionalSnHComp1 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 39) == true)))
				{
					IeNokiaFtdString snHComp1 = new IeNokiaFtdString();
					snHComp1.Decode(frame, cursor, context);
					OptionalSnHComp1 = snHComp1;
				}
				else if ((OptionalSnDComp1 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 38) == true)))
				{
					IeNokiaFtdString snDComp1 = new IeNokiaFtdString();
					snDComp1.Decode(frame, cursor, context);
					OptionalSnDComp1 = snDComp1;
				}
				else if ((OptionalPdpAddress1_1 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 19) == true)))
				{
					IeNokiaFtdByte pdpAddress1_1 = new IeNokiaFtdByte();
					pdpAddress1_1.Decode(frame, cursor, context);
					OptionalPdpAddress1_1 = pdpAddress1_1;
				}
				else if ((OptionalPdpAddress1_2 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 20) == true)))
				{
					IeNokiaFtdByte pdpAddress1_2 = new IeNokiaFtdByte();
					pdpAddress1_2.Decode(frame, cursor, context);
					OptionalPdpAddress1_2 = pdpAddress1_2;
				}
				else if ((OptionalPdpAddress1_3 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 21) == true)))
				{
					IeNokiaFtdByte pdpAddress1_3 = new IeNokiaFtdByte();
					pdpAddress1_3.Decode(frame, cursor, context);
					OptionalPdpAddress1_3 = pdpAddress1_3;
				}
				else if ((OptionalPdpAddress1_4 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 22) == true)))
				{
					IeNokiaFtdByte pdpAddress1_4 = new IeNokiaFtdByte();
					pdpAddress1_4.Decode(frame, cursor, context);
					OptionalPdpAddress1_4 = pdpAddress1_4;
				}
				else if ((OptionalLlcPduRecv == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 60) == true)))
				{
					IeNokiaFtdWord llcPduRecv = new IeNokiaFtdWord();
					llcPduRecv.Decode(frame, cursor, context);
					OptionalLlcPduRecv = llcPduRecv;
				}
				else if ((OptionalLlcPduSent == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 62) == true)))
				{
					IeNokiaFtdWord llcPduSent = new IeNokiaFtdWord();
					llcPduSent.Decode(frame, cursor, context);
					OptionalLlcPduSent = llcPduSent;
				}
				else if ((OptionalLlcPduMiss == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 59) == true)))
				{
					IeNokiaFtdWord llcPduMiss = new IeNokiaFtdWord();
					llcPduMiss.Decode(frame, cursor, context);
					OptionalLlcPduMiss = llcPduMiss;
				}
				else if ((OptionalLlcPduResent == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 61) == true)))
				{
					IeNokiaFtdWord llcPduResent = new IeNokiaFtdWord();
					llcPduResent.Decode(frame, cursor, context);
					OptionalLlcPduResent = llcPduResent;
				}
				else if ((OptionalGmmCipheringValue == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 120) == true)))
				{
					IeNokiaFtdString gmmCipheringValue = new IeNokiaFtdString();
					gmmCipheringValue.Decode(frame, cursor, context);
					OptionalGmmCipheringValue = gmmCipheringValue;
				}
				else if ((OptionalRlcPduRecv == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 90) == true)))
				{
					IeNokiaFtdWord rlcPduRecv = new IeNokiaFtdWord();
					rlcPduRecv.Decode(frame, cursor, context);
					OptionalRlcPduRecv = rlcPduRecv;
				}
				else if ((OptionalRlcPduSent == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 100) == true)))
				{
					IeNokiaFtdWord rlcPduSent = new IeNokiaFtdWord();
					rlcPduSent.Decode(frame, cursor, context);
					OptionalRlcPduSent = rlcPduSent;
				}
				else if ((OptionalRlcPduMiss == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 91) == true)))
				{
					IeNokiaFtdWord rlcPduMiss = new IeNokiaFtdWord();
					rlcPduMiss.Decode(frame, cursor, context);
					OptionalRlcPduMiss = rlcPduMiss;
				}
				else if ((OptionalRlcPduResent == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 101) == true)))
				{
					IeNokiaFtdWord rlcPduResent = new IeNokiaFtdWord();
					rlcPduResent.Decode(frame, cursor, context);
					OptionalRlcPduResent = rlcPduResent;
				}
				else if ((OptionalRlcUlMode == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 94) == true)))
				{
					IeNokiaFtdString rlcUlMode = new IeNokiaFtdString();
					rlcUlMode.Decode(frame, cursor, context);
					OptionalRlcUlMode = rlcUlMode;
				}
				else if ((OptionalRlcUlChCode == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 95) == true)))
				{
					IeNokiaFtdByte rlcUlChCode = new IeNokiaFtdByte();
					rlcUlChCode.Decode(frame, cursor, context);
					OptionalRlcUlChCode = rlcUlChCode;
				}
				else if ((OptionalRlcUlSlots == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 96) == true)))
				{
					IeNokiaFtdByte rlcUlSlots = new IeNokiaFtdByte();
					rlcUlSlots.Decode(frame, cursor, context);
					OptionalRlcUlSlots = rlcUlSlots;
				}
				else if ((OptionalRlcDlMode == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 87) == true)))
				{
					IeNokiaFtdString rlcDlMode = new IeNokiaFtdString();
					rlcDlMode.Decode(frame, cursor, context);
					OptionalRlcDlMode = rlcDlMode;
				}
				else if ((OptionalRlcDlChCode == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 88) == true)))
				{
					IeNokiaFtdByte rlcDlChCode = new IeNokiaFtdByte();
					rlcDlChCode.Decode(frame, cursor, context);
					OptionalRlcDlChCode = rlcDlChCode;
				}
				else if ((OptionalRlcDlSlots == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 89) == true)))
				{
					IeNokiaFtdByte rlcDlSlots = new IeNokiaFtdByte();
					rlcDlSlots.Decode(frame, cursor, context);
					OptionalRlcDlSlots = rlcDlSlots;
				}
				else if ((OptionalRlcT3192 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 84) == true)))
				{
					IeNokiaFtdByte rlcT3192 = new IeNokiaFtdByte();
					rlcT3192.Decode(frame, cursor, context);
					OptionalRlcT3192 = rlcT3192;
				}
				else if ((OptionalRlcBsCvMax == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 85) == true)))
				{
					IeNokiaFtdByte rlcBsCvMax = new IeNokiaFtdByte();
					rlcBsCvMax.Decode(frame, cursor, context);
					OptionalRlcBsCvMax = rlcBsCvMax;
				}
				else if ((OptionalMacRadioPriority == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 133) == true)))
				{
					IeNokiaFtdByte macRadioPriority = new IeNokiaFtdByte();
					macRadioPriority.Decode(frame, cursor, context);
					OptionalMacRadioPriority = macRadioPriority;
				}
				else if ((OptionalMacQualRepILevelTn0 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 159) == true)))
				{
					IeNokiaFtdByte macQualRepILevelTn0 = new IeNokiaFtdByte();
					macQualRepILevelTn0.Decode(frame, cursor, context);
					OptionalMacQualRepILevelTn0 = macQualRepILevelTn0;
				}
				else if ((OptionalMacQualRepILevelTn1 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 160) == true)))
				{
					IeNokiaFtdByte macQualRepILevelTn1 = new IeNokiaFtdByte();
					macQualRepILevelTn1.Decode(frame, cursor, context);
					OptionalMacQualRepILevelTn1 = macQualRepILevelTn1;
				}
				else if ((OptionalMacQualRepILevelTn2 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 161) == true)))
				{
					IeNokiaFtdByte macQualRepILevelTn2 = new IeNokiaFtdByte();
					macQualRepILevelTn2.Decode(frame, cursor, context);
					OptionalMacQualRepILevelTn2 = macQualRepILevelTn2;
				}
				else if ((OptionalMacQualRepILevelTn3 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 162) == true)))
				{
					IeNokiaFtdByte macQualRepILevelTn3 = new IeNokiaFtdByte();
					macQualRepILevelTn3.Decode(frame, cursor, context);
					OptionalMacQualRepILevelTn3 = macQualRepILevelTn3;
				}
				else if ((OptionalMacQualRepILevelTn4 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 163) == true)))
				{
					IeNokiaFtdByte macQualRepILevelTn4 = new IeNokiaFtdByte();
					macQualRepILevelTn4.Decode(frame, cursor, context);
					OptionalMacQualRepILevelTn4 = macQualRepILevelTn4;
				}
				else if ((OptionalMacQualRepILevelTn5 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 164) == true)))
				{
					IeNokiaFtdByte macQualRepILevelTn5 = new IeNokiaFtdByte();
					macQualRepILevelTn5.Decode(frame, cursor, context);
					OptionalMacQualRepILevelTn5 = macQualRepILevelTn5;
				}
				else if ((OptionalMacQualRepILevelTn6 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 165) == true)))
				{
					IeNokiaFtdByte macQualRepILevelTn6 = new IeNokiaFtdByte();
					macQualRepILevelTn6.Decode(frame, cursor, context);
					OptionalMacQualRepILevelTn6 = macQualRepILevelTn6;
				}
				else if ((OptionalMacQualRepILevelTn7 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 166) == true)))
				{
					IeNokiaFtdByte macQualRepILevelTn7 = new IeNokiaFtdByte();
					macQualRepILevelTn7.Decode(frame, cursor, context);
					OptionalMacQualRepILevelTn7 = macQualRepILevelTn7;
				}
				else if ((OptionalMacSignVar == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 158) == true)))
				{
					IeNokiaFtdByte macSignVar = new IeNokiaFtdByte();
					macSignVar.Decode(frame, cursor, context);
					OptionalMacSignVar = macSignVar;
				}
				else if ((OptionalMacDlTfi == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 129) == true)))
				{
					IeNokiaFtdByte macDlTfi = new IeNokiaFtdByte();
					macDlTfi.Decode(frame, cursor, context);
					OptionalMacDlTfi = macDlTfi;
				}
				else if ((OptionalMacAllocmode == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 130) == true)))
				{
					IeNokiaFtdString macAllocmode = new IeNokiaFtdString();
					macAllocmode.Decode(frame, cursor, context);
					OptionalMacAllocmode = macAllocmode;
				}
				else if ((OptionalMacAccBurstType == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 137) == true)))
				{
					IeNokiaFtdByte macAccBurstType = new IeNokiaFtdByte();
					macAccBurstType.Decode(frame, cursor, context);
					OptionalMacAccBurstType = macAccBurstType;
				}
				else if ((OptionalMacCtrlAckType == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 136) == true)))
				{
					IeNokiaFtdString macCtrlAckType = new IeNokiaFtdString();
					macCtrlAckType.Decode(frame, cursor, context);
					OptionalMacCtrlAckType = macCtrlAckType;
				}
				else if ((OptionalMacNcModeBroadcast == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 141) == true)))
				{
					IeNokiaFtdString macNcModeBroadcast = new IeNokiaFtdString();
					macNcModeBroadcast.Decode(frame, cursor, context);
					OptionalMacNcModeBroadcast = macNcModeBroadcast;
				}
				else if ((OptionalMacNcModeBroadcastOld == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 167) == true)))
				{
					IeNokiaFtdString macNcModeBroadcastOld = new IeNokiaFtdString();
					macNcModeBroadcastOld.Decode(frame, cursor, context);
					OptionalMacNcModeBroadcastOld = macNcModeBroadcastOld;
				}
				else if ((OptionalMacCValue == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 156) == true)))
				{
					IeNokiaFtdByte macCValue = new IeNokiaFtdByte();
					macCValue.Decode(frame, cursor, context);
					OptionalMacCValue = macCValue;
				}
				else if ((OptionalLlcKu1 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 68) == true)))
				{
					IeNokiaFtdByte llcKu1 = new IeNokiaFtdByte();
					llcKu1.Decode(frame, cursor, context);
					OptionalLlcKu1 = llcKu1;
				}
				else if ((OptionalLlcKd1 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 67) == true)))
				{
					IeNokiaFtdByte llcKd1 = new IeNokiaFtdByte();
					llcKd1.Decode(frame, cursor, context);
					OptionalLlcKd1 = llcKd1;
				}
				else if ((OptionalLlcT200_1 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 64) == true)))
				{
					IeNokiaFtdWord llcT200_1 = new IeNokiaFtdWord();
					llcT200_1.Decode(frame, cursor, context);
					OptionalLlcT200_1 = llcT200_1;
				}
				else if ((OptionalERlcMcsUplink == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 344) == true)))
				{
					IeNokiaFtdString eRlcMcsUplink = new IeNokiaFtdString();
					eRlcMcsUplink.Decode(frame, cursor, context);
					OptionalERlcMcsUplink = eRlcMcsUplink;
				}
				else if ((OptionalERlcMcsDownlink == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 341) == true)))
				{
					IeNokiaFtdString eRlcMcsDownlink = new IeNokiaFtdString();
					eRlcMcsDownlink.Decode(frame, cursor, context);
					OptionalERlcMcsDownlink = eRlcMcsDownlink;
				}
				else if ((OptionalERlcResegment == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 345) == true)))
				{
					IeNokiaFtdByte eRlcResegment = new IeNokiaFtdByte();
					eRlcResegment.Decode(frame, cursor, context);
					OptionalERlcResegment = eRlcResegment;
				}
				else if ((OptionalERlcPreEmptive == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 348) == true)))
				{
					IeNokiaFtdByte eRlcPreEmptive = new IeNokiaFtdByte();
					eRlcPreEmptive.Decode(frame, cursor, context);
					OptionalERlcPreEmptive = eRlcPreEmptive;
				}
				else if ((OptionalERlcWindowUplink == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 347) == true)))
				{
					IeNokiaFtdWord eRlcWindowUplink = new IeNokiaFtdWord();
					eRlcWindowUplink.Decode(frame, cursor, context);
					OptionalERlcWindowUplink = eRlcWindowUplink;
				}
				else if ((OptionalERlcWindowDownlink == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 343) == true)))
				{
					IeNokiaFtdWord eRlcWindowDownlink = new IeNokiaFtdWord();
					eRlcWindowDownlink.Decode(frame, cursor, context);
					OptionalERlcWindowDownlink = eRlcWindowDownlink;
				}
				else if ((OptionalEgprsLqMeasMode == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 349) == true)))
				{
					IeNokiaFtdByte egprsLqMeasMode = new IeNokiaFtdByte();
					egprsLqMeasMode.Decode(frame, cursor, context);
					OptionalEgprsLqMeasMode = egprsLqMeasMode;
				}
				else if ((OptionalEgprsBepMeanGmsk == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 350) == true)))
				{
					IeNokiaFtdByte egprsBepMeanGmsk = new IeNokiaFtdByte();
					egprsBepMeanGmsk.Decode(frame, cursor, context);
					OptionalEgprsBepMeanGmsk = egprsBepMeanGmsk;
				}
				else if ((OptionalEgprsBepCvGmsk == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 351) == true)))
				{
					IeNokiaFtdByte egprsBepCvGmsk = new IeNokiaFtdByte();
					egprsBepCvGmsk.Decode(frame, cursor, context);
					OptionalEgprsBepCvGmsk = egprsBepCvGmsk;
				}
				else if ((OptionalEgprsBepMean8psk == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 352) == true)))
				{
					IeNokiaFtdByte egprsBepMean8psk = new IeNokiaFtdByte();
					egprsBepMean8psk.Decode(frame, cursor, context);
					OptionalEgprsBepMean8psk = egprsBepMean8psk;
				}
				else if ((OptionalEgprsBepCv8psk == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 353) == true)))
				{
					IeNokiaFtdByte egprsBepCv8psk = new IeNokiaFtdByte();
					egprsBepCv8psk.Decode(frame, cursor, context);
					OptionalEgprsBepCv8psk = egprsBepCv8psk;
				}
				else if ((OptionalUrrState == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 768) == true)))
				{
					IeNokiaFtdByte urrState = new IeNokiaFtdByte();
					urrState.Decode(frame, cursor, context);
					OptionalUrrState = urrState;
				}
				else if ((OptionalUrrScanFreq == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 769) == true)))
				{
					IeNokiaFtdString urrScanFreq = new IeNokiaFtdString();
					urrScanFreq.Decode(frame, cursor, context);
					OptionalUrrScanFreq = urrScanFreq;
				}
				else if ((OptionalUrrCause == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 770) == true)))
				{
					IeNokiaFtdByte urrCause = new IeNokiaFtdByte();
					urrCause.Decode(frame, cursor, context);
					OptionalUrrCause = urrCause;
				}
				else if ((OptionalUrrRegisterReatt == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 771) == true)))
				{
					IeNokiaFtdByte urrRegisterReatt = new IeNokiaFtdByte();
					urrRegisterReatt.Decode(frame, cursor, context);
					OptionalUrrRegisterReatt = urrRegisterReatt;
				}
				else if ((OptionalUrlcCause == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 816) == true)))
				{
					IeNokiaFtdByte urlcCause = new IeNokiaFtdByte();
					urlcCause.Decode(frame, cursor, context);
					OptionalUrlcCause = urlcCause;
				}
				else if ((OptionalUrrRoveInCtr == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 772) == true)))
				{
					IeNokiaFtdByte urrRoveInCtr = new IeNokiaFtdByte();
					urrRoveInCtr.Decode(frame, cursor, context);
					OptionalUrrRoveInCtr = urrRoveInCtr;
				}
				else if ((OptionalUrrRoveOutCtr == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 773) == true)))
				{
					IeNokiaFtdByte urrRoveOutCtr = new IeNokiaFtdByte();
					urrRoveOutCtr.Decode(frame, cursor, context);
					OptionalUrrRoveOutCtr = urrRoveOutCtr;
				}
				else if ((OptionalUrrHoToUmanCtr == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 774) == true)))
				{
					IeNokiaFtdByte urrHoToUmanCtr = new IeNokiaFtdByte();
					urrHoToUmanCtr.Decode(frame, cursor, context);
					OptionalUrrHoToUmanCtr = urrHoToUmanCtr;
				}
				else if ((OptionalUrrHoToGeranCtr == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 775) == true)))
				{
					IeNokiaFtdByte urrHoToGeranCtr = new IeNokiaFtdByte();
					urrHoToGeranCtr.Decode(frame, cursor, context);
					OptionalUrrHoToGeranCtr = urrHoToGeranCtr;
				}
				else if ((OptionalUrrArfcn == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 776) == true)))
				{
					IeNokiaFtdWord urrArfcn = new IeNokiaFtdWord();
					urrArfcn.Decode(frame, cursor, context);
					OptionalUrrArfcn = urrArfcn;
				}
				else if ((OptionalUrrBsic == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 777) == true)))
				{
					IeNokiaFtdByte urrBsic = new IeNokiaFtdByte();
					urrBsic.Decode(frame, cursor, context);
					OptionalUrrBsic = urrBsic;
				}
				else if ((OptionalUrrLacBlacklist == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 778) == true)))
				{
					IeNokiaFtdWord urrLacBlacklist = new IeNokiaFtdWord();
					urrLacBlacklist.Decode(frame, cursor, context);
					OptionalUrrLacBlacklist = urrLacBlacklist;
				}
				else if ((OptionalUrrAddrType == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 779) == true)))
				{
					IeNokiaFtdByte urrAddrType = new IeNokiaFtdByte();
					urrAddrType.Decode(frame, cursor, context);
					OptionalUrrAddrType = urrAddrType;
				}
				else if ((OptionalUrrUncAddr1 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 780) == true)))
				{
					IeNokiaFtdByte urrUncAddr1 = new IeNokiaFtdByte();
					urrUncAddr1.Decode(frame, cursor, context);
					OptionalUrrUncAddr1 = urrUncAddr1;
				}
				else if ((OptionalUrrUncAddr2 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 781) == true)))
				{
					IeNokiaFtdByte urrUncAddr2 = new IeNokiaFtdByte();
					urrUncAddr2.Decode(frame, cursor, context);
					OptionalUrrUncAddr2 = urrUncAddr2;
				}
				else if ((OptionalUrrUncAddr3 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 782) == true)))
				{
					IeNokiaFtdByte urrUncAddr3 = new IeNokiaFtdByte();
					urrUncAddr3.Decode(frame, cursor, context);
					OptionalUrrUncAddr3 = urrUncAddr3;
				}
				else if ((OptionalUrrUncAddr4 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 783) == true)))
				{
					IeNokiaFtdByte urrUncAddr4 = new IeNokiaFtdByte();
					urrUncAddr4.Decode(frame, cursor, context);
					OptionalUrrUncAddr4 = urrUncAddr4;
				}
				else if ((OptionalUrrSgwAddr1 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 784) == true)))
				{
					IeNokiaFtdByte urrSgwAddr1 = new IeNokiaFtdByte();
					urrSgwAddr1.Decode(frame, cursor, context);
					OptionalUrrSgwAddr1 = urrSgwAddr1;
				}
				else if ((OptionalUrrSgwAddr2 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 785) == true)))
				{
					IeNokiaFtdByte urrSgwAddr2 = new IeNokiaFtdByte();
					urrSgwAddr2.Decode(frame, cursor, context);
					OptionalUrrSgwAddr2 = urrSgwAddr2;
				}
				else if ((OptionalUrrSgwAddr3 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 786) == true)))
				{
					IeNokiaFtdByte urrSgwAddr3 = new IeNokiaFtdByte();
					urrSgwAddr3.Decode(frame, cursor, context);
					OptionalUrrSgwAddr3 = urrSgwAddr3;
				}
				else if ((OptionalUrrSgwAddr4 == null) && ((DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 787) == true)))
				{
					IeNokiaFtdByte urrSgwAddr4 = new IeNokiaFtdByte();
					urrSgwAddr4.Decode(frame, cursor, context);
					OptionalUrrSgwAddr4 = urrSgwAddr4;
				}
				else if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0) == true)
				{
					if(m_optionalNokiaFtdDataFailList == null)
					{
						m_optionalNokiaFtdDataFailList = new List<IeNokiaFtdDataFail>() ;
					}

					while(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0) == true)
					{
						IeNokiaFtdDataFail dataFail = new IeNokiaFtdDataFail();
						dataFail.Decode(frame, cursor, context);
						m_optionalNokiaFtdDataFailList.Add(dataFail);
					}
				}
				else
				{
					continueDecoding = false;
				}
			}

			if (cursor.BitsLeft >= 32)
			{
				IeNokiaUnhandledFtdBlockArray unhandledItems = new IeNokiaUnhandledFtdBlockArray();
				unhandledItems.Decode(frame, cursor, context);
				OptionalunhandledItems = unhandledItems;
			}
		}
		#endregion
	}
}
