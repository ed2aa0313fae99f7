using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Internal
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Protocol Report (WCDMA)")]
	[ParentMessage(0, typeof(InternalWcdmaMessage))]
	[Message(MessageIdentity.WcdmaProtocolReportInternalMessage)]
	public class WcdmaProtocolReport : InternalWcdmaMessage
	{
		private WcdmaReportType reportType;

		private IeScannerModeType dtiStatus;

		private IeEquipmentConnect equipmentConnect;

		private IeEquipmentDisconnect equipmentDisconnect;

		private IeAcuUnitType acuUnitType;

		private IeNumberDialled numberDialled;

		private IeCallHangup callHangup;

		private IeInternalProtocolReport_DecoderStatus decoderStatus;

		private IeLockRat lockRat;

		private IeLockSector lockSector;

		private IeUnlockSector unlockSector;

		private IeCellBared barredOff;

		private IeCellBared barredOn;

		private IeTupProtocolReport_TupInfo tupInfo;

		private IeBlerTarget blerTarget;

		private IeInternalEquipmentInfo equipmentInfo;

		private IeTvpUnitType tvpUnitType;

		private IeEventGeneratorsStatus eventGeneratorsStatus;

		private IeProbeStatus probeStatus;

		private IePhyStatus phyStatus;

		private IeMeasurementStatus measurementStatus;

		private IeSeqErrorData seqErrorStatus;

		private TagTVP_SEQ_ANALYZE tvpSeqAnalyze;

		private IeTvpSwTCInfo swTcInfo;

		private IePctelBufferFull pctelBufferFull;

		private IeAtHandlerInfo atHandlerInfo;

		private IeNvItemInfo nvItemInfoReadComm;

		private IeNvItemInfo nvItemInfoReadData;

		private IeNvItemInfo nvItemInfoWriteComm;

		private IeNvItemInfo nvItemInfoWriteData;

		private IeLicenseInfoData licInfoData;

		private IeDummyIE empty;

		private TagPC_NODATA_REC_WITHIN_TIMEOUT noDataWithinTimeout;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(WcdmaProtocolReport));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new WcdmaProtocolReport(identity, data);
		}

		protected WcdmaProtocolReport(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public WcdmaReportType ReportType
		{
			get
			{
				return reportType;
			}
			internal set
			{
				reportType = value;
			}
		}

		public IeScannerModeType OptionalDtiStatus
		{
			get
			{
				return dtiStatus;
			}
			internal set
			{
				dtiStatus = value;
			}
		}

		public IeEquipmentConnect OptionalequipmentConnect
		{
			get
			{
				return equipmentConnect;
			}
			internal set
			{
				equipmentConnect = value;
			}
		}

		public IeEquipmentDisconnect OptionalequipmentDisconnect
		{
			get
			{
				return equipmentDisconnect;
			}
			internal set
			{
				equipmentDisconnect = value;
			}
		}

		public IeAcuUnitType OptionalacuUnitType
		{
			get
			{
				return acuUnitType;
			}
			internal set
			{
				acuUnitType = value;
			}
		}

		public IeNumberDialled OptionalnumberDialled
		{
			get
			{
				return numberDialled;
			}
			internal set
			{
				numberDialled = value;
			}
		}

		public IeCallHangup OptionalcallHangup
		{
			get
			{
				return callHangup;
			}
			internal set
			{
				callHangup = value;
			}
		}

		public IeInternalProtocolReport_DecoderStatus OptionaldecoderStatus
		{
			get
			{
				return decoderStatus;
			}
			internal set
			{
				decoderStatus = value;
			}
		}

		public IeLockRat OptionallockRat
		{
			get
			{
				return lockRat;
			}
			internal set
			{
				lockRat = value;
			}
		}

		public IeLockSector OptionallockSector
		{
			get
			{
				return lockSector;
			}
			internal set
			{
				lockSector = value;
			}
		}

		public IeUnlockSector OptionalunlockSector
		{
			get
			{
				return unlockSector;
			}
			internal set
			{
				unlockSector = value;
			}
		}

		public IeCellBared OptionalbarredOff
		{
			get
			{
				return barredOff;
			}
			internal set
			{
				barredOff = value;
			}
		}

		public IeCellBared OptionalbarredOn
		{
			get
			{
				return barredOn;
			}
			internal set
			{
				barredOn = value;
			}
		}

		public IeTupProtocolReport_TupInfo OptionalTupInfo
		{
			get
			{
				return tupInfo;
			}
			internal set
			{
				tupInfo = value;
			}
		}

		public IeBlerTarget OptionalblerTarget
		{
			get
			{
				return blerTarget;
			}
			internal set
			{
				blerTarget = value;
			}
		}

		public IeInternalEquipmentInfo OptionalequipmentInfo
		{
			get
			{
				return equipmentInfo;
			}
			internal set
			{
				equipmentInfo = value;
			}
		}

		public IeTvpUnitType OptionaltvpUnitType
		{
			get
			{
				return tvpUnitType;
			}
			internal set
			{
				tvpUnitType = value;
			}
		}

		public IeEventGeneratorsStatus OptionaleventGeneratorsStatus
		{
			get
			{
				return eventGeneratorsStatus;
			}
			internal set
			{
				eventGeneratorsStatus = value;
			}
		}

		public IeProbeStatus OptionalProbestatus
		{
			get
			{
				return probeStatus;
			}
			internal set
			{
				probeStatus = value;
			}
		}

		public IePhyStatus OptionalPhystatus
		{
			get
			{
				return phyStatus;
			}
			internal set
			{
				phyStatus = value;
			}
		}

		public IeMeasurementStatus OptionalMeasurementstatus
		{
			get
			{
				return measurementStatus;
			}
			internal set
			{
				measurementStatus = value;
			}
		}

		public IeSeqErrorData Optionalstatus
		{
			get
			{
				return seqErrorStatus;
			}
			internal set
			{
				seqErrorStatus = value;
			}
		}

		public TagTVP_SEQ_ANALYZE OptionalTVP_SEQ_ANALYZE
		{
			get
			{
				return tvpSeqAnalyze;
			}
			internal set
			{
				tvpSeqAnalyze = value;
			}
		}

		public IeTvpSwTCInfo Optionalinfo
		{
			get
			{
				return swTcInfo;
			}
			internal set
			{
				swTcInfo = value;
			}
		}

		public IePctelBufferFull OptionalpctelBufferFull
		{
			get
			{
				return pctelBufferFull;
			}
			internal set
			{
				pctelBufferFull = value;
			}
		}

		public IeAtHandlerInfo OptionalatHandlerInfo
		{
			get
			{
				return atHandlerInfo;
			}
			internal set
			{
				atHandlerInfo = value;
			}
		}

		public IeNvItemInfo OptionalnvItemInfoReadComm
		{
			get
			{
				return nvItemInfoReadComm;
			}
			internal set
			{
				nvItemInfoReadComm = value;
			}
		}

		public IeNvItemInfo OptionalnvItemInfoReadData
		{
			get
			{
				return nvItemInfoReadData;
			}
			internal set
			{
				nvItemInfoReadData = value;
			}
		}

		public IeNvItemInfo OptionalnvItemInfoWriteComm
		{
			get
			{
				return nvItemInfoWriteComm;
			}
			internal set
			{
				nvItemInfoWriteComm = value;
			}
		}

		public IeNvItemInfo OptionalnvItemInfoWriteData
		{
			get
			{
				return nvItemInfoWriteData;
			}
			internal set
			{
				nvItemInfoWriteData = value;
			}
		}

		public IeLicenseInfoData OptionallicInfoData
		{
			get
			{
				return licInfoData;
			}
			internal set
			{
				licInfoData = value;
			}
		}

		public IeDummyIE Optionalempty
		{
			get
			{
				return empty;
			}
			internal set
			{
				empty = value;
			}
		}

		public TagPC_NODATA_REC_WITHIN_TIMEOUT OptionalPC_NODATA_REC_WITHIN_TIMEOUT
		{
			get
			{
				return noDataWithinTimeout;
			}
			internal set
			{
				noDataWithinTimeout = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			ReportType = (WcdmaReportType)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			switch (ReportType)
			{
			case WcdmaReportType.BufferFull:
			{
				IePctelBufferFull ie = new IePctelBufferFull();
				ie.Decode(frame, cursor, context);
				OptionalpctelBufferFull = ie;
				break;
			}
			case WcdmaReportType.DtiStatus:
			{
				IeScannerModeType ie = new IeScannerModeType();
				ie.Decode(frame, cursor, context);
				OptionalDtiStatus = ie;
				break;
			}
			case WcdmaReportType.DecoderStatus:
			{
				IeInternalProtocolReport_DecoderStatus ie = new IeInternalProtocolReport_DecoderStatus();
				ie.Decode(frame, cursor, context);
				OptionaldecoderStatus = ie;
				break;
			}
			case WcdmaReportType.CellBarred:
			{
				IeCellBared ie = new IeCellBared();
				ie.Decode(frame, cursor, context);
				OptionalbarredOn = ie;
				break;
			}
			case WcdmaReportType.Connect:
			{
				IeEquipmentConnect ie = new IeEquipmentConnect();
				ie.Decode(frame, cursor, context);
				OptionalequipmentConnect = ie;
				break;
			}
			case WcdmaReportType.CallHangup:
			{
				IeCallHangup ie = new IeCallHangup();
				ie.Decode(frame, cursor, context);
				OptionalcallHangup = ie;
				break;
			}
			case WcdmaReportType.Disconnect:
			{
				IeEquipmentDisconnect ie = new IeEquipmentDisconnect();
				ie.Decode(frame, cursor, context);
				OptionalequipmentDisconnect = ie;
				break;
			}
			case WcdmaReportType.NumberDialled:
			{
				IeNumberDialled ie = new IeNumberDialled();
				ie.Decode(frame, cursor, context);
				OptionalnumberDialled = ie;
				break;
			}
			case WcdmaReportType.ProbeStatus:
			{
				IeProbeStatus ie = new IeProbeStatus();
				ie.Decode(frame, cursor, context);
				OptionalProbestatus = ie;
				break;
			}
			case WcdmaReportType.LockRat:
			{
				IeLockRat ie = new IeLockRat();
				ie.Decode(frame, cursor, context);
				OptionallockRat = ie;
				break;
			}
			case WcdmaReportType.LockSector:
			{
				IeLockSector ie = new IeLockSector();
				ie.Decode(frame, cursor, context);
				OptionallockSector = ie;
				break;
			}
			case WcdmaReportType.UnlockSector:
			{
				IeUnlockSector ie = new IeUnlockSector();
				ie.Decode(frame, cursor, context);
				OptionalunlockSector = ie;
				break;
			}
			case WcdmaReportType.CellUnbarred:
			{
				IeCellBared ie = new IeCellBared();
				ie.Decode(frame, cursor, context);
				OptionalbarredOff = ie;
				break;
			}
			case WcdmaReportType.NvReadItemRequestCommand:
			{
				IeNvItemInfo ie = new IeNvItemInfo();
				ie.Decode(frame, cursor, context);
				OptionalnvItemInfoReadComm = ie;
				break;
			}
			case WcdmaReportType.TupInfo:
			{
				IeTupProtocolReport_TupInfo ie = new IeTupProtocolReport_TupInfo();
				ie.Decode(frame, cursor, context);
				OptionalTupInfo = ie;
				break;
			}
			case WcdmaReportType.BlerTarget:
			{
				IeBlerTarget ie = new IeBlerTarget();
				ie.Decode(frame, cursor, context);
				OptionalblerTarget = ie;
				break;
			}
			case WcdmaReportType.EquipmentInfo:
			{
				IeInternalEquipmentInfo ie = new IeInternalEquipmentInfo();
				ie.Decode(frame, cursor, context);
				OptionalequipmentInfo = ie;
				break;
			}
			case WcdmaReportType.TvpUnitType:
			{
				IeTvpUnitType ie = new IeTvpUnitType();
				ie.Decode(frame, cursor, context);
				OptionaltvpUnitType = ie;
				break;
			}
			case WcdmaReportType.EventGeneratorStatus:
			{
				IeEventGeneratorsStatus ie = new IeEventGeneratorsStatus();
				ie.Decode(frame, cursor, context);
				OptionaleventGeneratorsStatus = ie;
				break;
			}
			case WcdmaReportType.PhyStatus:
			{
				IePhyStatus ie = new IePhyStatus();
				ie.Decode(frame, cursor, context);
				OptionalPhystatus = ie;
				break;
			}
			case WcdmaReportType.MeasurementStatus:
			{
				IeMeasurementStatus ie = new IeMeasurementStatus();
				ie.Decode(frame, cursor, context);
				OptionalMeasurementstatus = ie;
				break;
			}
			case WcdmaReportType.SeqAnalyze:
			{
				TagTVP_SEQ_ANALYZE seqAnalyze = new TagTVP_SEQ_ANALYZE();
				seqAnalyze.Decode(frame, cursor, context);
				OptionalTVP_SEQ_ANALYZE = seqAnalyze;
				break;
			}
			case WcdmaReportType.NvWriteItemResponseData:
			{
				IeNvItemInfo ie = new IeNvItemInfo();
				ie.Decode(frame, cursor, context);
				OptionalnvItemInfoWriteData = ie;
				break;
			}
			case WcdmaReportType.SwTcInfo:
			{
				IeTvpSwTCInfo ie = new IeTvpSwTCInfo();
				ie.Decode(frame, cursor, context);
				Optionalinfo = ie;
				break;
			}
			default:
				switch (ReportType)
				{
				case WcdmaReportType.DisconnectReceivedFromDebugmux:
				{
					IeDummyIE ie = new IeDummyIE();
					ie.Decode(frame, cursor, context);
					Optionalempty = ie;
					break;
				}
				case WcdmaReportType.NoDataReceivedWithinTimeout:
				{
					TagPC_NODATA_REC_WITHIN_TIMEOUT noDataTimeout = new TagPC_NODATA_REC_WITHIN_TIMEOUT();
					noDataTimeout.Decode(frame, cursor, context);
					OptionalPC_NODATA_REC_WITHIN_TIMEOUT = noDataTimeout;
					break;
				}
				}
				break;
			case WcdmaReportType.NvReadItemResponseData:
			{
				IeNvItemInfo ie = new IeNvItemInfo();
				ie.Decode(frame, cursor, context);
				OptionalnvItemInfoReadData = ie;
				break;
			}
			case WcdmaReportType.AtHandlerInfo:
			{
				IeAtHandlerInfo ie = new IeAtHandlerInfo();
				ie.Decode(frame, cursor, context);
				OptionalatHandlerInfo = ie;
				break;
			}
			case WcdmaReportType.NvWriteItemRequestCommand:
			{
				IeNvItemInfo ie = new IeNvItemInfo();
				ie.Decode(frame, cursor, context);
				OptionalnvItemInfoWriteComm = ie;
				break;
			}
			case WcdmaReportType.LicenseInformationReport:
			{
				IeLicenseInfoData ie = new IeLicenseInfoData();
				ie.Decode(frame, cursor, context);
				OptionallicInfoData = ie;
				break;
			}
			case WcdmaReportType.AcuUnitType:
			{
				IeAcuUnitType ie = new IeAcuUnitType();
				ie.Decode(frame, cursor, context);
				OptionalacuUnitType = ie;
				break;
			}
			case WcdmaReportType.SeqErrorData:
			{
				IeSeqErrorData ie = new IeSeqErrorData();
				ie.Decode(frame, cursor, context);
				Optionalstatus = ie;
				break;
			}
			}
		}

		public override bool Internal
		{
			get
			{
				bool flag = false;
				if (!TryDecodeMessage())
				{
					return flag;
				}
				if (OptionalacuUnitType != null || OptionaltvpUnitType != null || OptionalProbestatus != null || OptionalPhystatus != null || OptionalMeasurementstatus != null || OptionalTVP_SEQ_ANALYZE != null || Optionalinfo != null || OptionalatHandlerInfo != null || Optionalstatus != null)
				{
					return true;
				}
				return flag;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTVP_SEQ_ANALYZE
		{
			private byte sentSequence;

			private byte receivedSequence;

			private byte messageNumber;

			public byte seqS
			{
				get
				{
					return sentSequence;
				}
				internal set
				{
					sentSequence = value;
				}
			}

			public byte seqR
			{
				get
				{
					return receivedSequence;
				}
				internal set
				{
					receivedSequence = value;
				}
			}

			public byte msgNr
			{
				get
				{
					return messageNumber;
				}
				internal set
				{
					messageNumber = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				seqS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				seqR = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				msgNr = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagPC_NODATA_REC_WITHIN_TIMEOUT
		{
			private uint timeout;

			public uint timeoutValue
			{
				get
				{
					return timeout;
				}
				internal set
				{
					timeout = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				timeoutValue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			}
		}
	}
}
