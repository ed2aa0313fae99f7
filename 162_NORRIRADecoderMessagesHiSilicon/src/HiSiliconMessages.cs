using System;
using System.Diagnostics;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	// -------------------------------------------------------------------------
	//! Message: R2 WB CQI Information

	[MessageIdentification.Message((MessageIdentity)65498)]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
	[DisplayName("R2 WB CQI Information")]
	[MessageIdentification.ParentMessageAttribute((uint)810680327u, typeof(HiSiliconReportedDataMessage))]
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class R2WbCqiInformation : HiSiliconReportedDataMessage
	{
		private byte mRank2WidebandCqiCw0;
		private byte mRank2WidebandCqiCw1;
		private ushort mSfn;
		private ushort mSubFn;
		protected static new DataModel.Message IdentifyMessage(MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, 
		                                                       MessageIdentification.MessageIdentificationContext context)
		{
			return MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof (R2WbCqiInformation));
		}
		
		protected static new DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
		{
			return new R2WbCqiInformation(identity, data);
		}
		
		protected R2WbCqiInformation(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
		{
		}
		public byte Rank2WidebandCqiCw0
		{
			get
			{
			return mRank2WidebandCqiCw0;
				
			}
			internal set
			{
				
				mRank2WidebandCqiCw0 = value;
				
			}
		}
		public byte Rank2WidebandCqiCw1
		{
			get
			{
			return mRank2WidebandCqiCw1;
				
			}
			internal set
			{
				
				mRank2WidebandCqiCw1 = value;
				
			}
		}
		public ushort Sfn
		{
			get
			{
			return mSfn;
				
			}
			internal set
			{
				
				mSfn = value;
				
			}
		}
		public ushort SubFn
		{
			get
			{
			return mSubFn;
				
			}
			internal set
			{
				
				mSubFn = value;
				
			}
		}
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			/*START_INTERPRETATION*/cursor.Move(16); /*END_INTERPRETATION*/
			Rank2WidebandCqiCw0 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Rank2WidebandCqiCw1 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
			Sfn = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (Sfn > 1023) 
				context.AddRangeFaultWarning("Sfn", Sfn, "Sfn must be lower than or equal to 1023", cursor.BitPosition - 16, cursor.BitPosition - 1);
			SubFn = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if(SubFn > 9)
			{
				context.AddRangeFaultWarning("Subfn", SubFn, "Subfn must be lower than or equal to 9", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
		}
	}
// -------------------------------------------------------------------------
//! Message: LTE Neighbor Cell Reselection Information Confirmation

[MessageIdentification.Message((MessageIdentity)65468)]
[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
[DisplayName("LTE Neighbor Cell Reselection Information Confirmation")]
[MessageIdentification.ParentMessageAttribute((uint)3347u, typeof(HiSiliconCommandResponseMessage))]
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class HiSiliconLteNeighborCellReselectionInformationConfirmation : HiSiliconCommandResponseMessage
{
	
	protected static new DataModel.Message IdentifyMessage(MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, 
	                                                       MessageIdentification.MessageIdentificationContext context)
	{
		return MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof (HiSiliconLteNeighborCellReselectionInformationConfirmation));
	}
	
	protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
	{
		return new HiSiliconLteNeighborCellReselectionInformationConfirmation(identity, data);
	}
	
	protected HiSiliconLteNeighborCellReselectionInformationConfirmation(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	{
	}
	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
	}
}
// -------------------------------------------------------------------------
//! Message: GPRS SNDCP Data Throughput Uplink Confirmation

[MessageIdentification.Message((MessageIdentity)64533)]
[MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
[DisplayName("GPRS SNDCP Data Throughput Uplink Confirmation")]
[MessageIdentification.ParentMessageAttribute((uint)22144340u, typeof(HiSiliconCommandResponseMessage))]
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class HiSiliconGuGprsSndcpDataThroughputUplinkConfirmation : HiSiliconCommandResponseMessage
{
	protected static new DataModel.Message IdentifyMessage(MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, 
	                                                       MessageIdentification.MessageIdentificationContext context)
	{
		return MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof (HiSiliconGuGprsSndcpDataThroughputUplinkConfirmation));
	}
	
	protected static new DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
	{
		return new HiSiliconGuGprsSndcpDataThroughputUplinkConfirmation(identity, data);
	}
	
	protected HiSiliconGuGprsSndcpDataThroughputUplinkConfirmation(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
	{
	}
	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
	}
}
// -------------------------------------------------------------------------
//! Message: TDS L2 HO MAC Tx UP PCH

[MessageIdentification.Message((MessageIdentity)64267)]
[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
[DisplayName("TDS L2 HO MAC Tx UP PCH")]
[MessageIdentification.ParentMessageAttribute((uint)68353u, typeof(HiSiliconReportedDataMessage))]
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class HiSiliconTdsLtwoHoMacTxUppch : HiSiliconReportedDataMessage
{
	protected static new DataModel.Message IdentifyMessage(MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, 
	                                                       MessageIdentification.MessageIdentificationContext context)
	{
		return MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof (HiSiliconTdsLtwoHoMacTxUppch));
	}
	
	protected static new DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
	{
		return new HiSiliconTdsLtwoHoMacTxUppch(identity, data);
	}
	
	protected HiSiliconTdsLtwoHoMacTxUppch(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
	{
	}
	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
	}
}
// -------------------------------------------------------------------------
//! Message: GPRS SNDCP Data Throughput Uplink Info

[MessageIdentification.Message((MessageIdentity)64534)]
[MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
[DisplayName("GPRS SNDCP Data Throughput Uplink Info")]
[MessageIdentification.ParentMessageAttribute((uint)22144341u, typeof(HiSiliconReportedDataMessage))]
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class HiSiliconGuGprsSndcpDataThroughputUplinkInfo : HiSiliconReportedDataMessage
{
	private IeGprsDataThroughput mDataThroughput;
	protected static new DataModel.Message IdentifyMessage(MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, 
	                                                       MessageIdentification.MessageIdentificationContext context)
	{
		return MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof (HiSiliconGuGprsSndcpDataThroughputUplinkInfo));
	}
	
	protected static new DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
	{
		return new HiSiliconGuGprsSndcpDataThroughputUplinkInfo(identity, data);
	}
	
	protected HiSiliconGuGprsSndcpDataThroughputUplinkInfo(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
	{
	}
	public IeGprsDataThroughput DataThroughput
	{
		get
		{ 
			return mDataThroughput;
		}
		internal set
		{
			mDataThroughput = value;
		}
	}
	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
		
		{
			// Begin message decoding: GPRS SNDCP Data Throughput Uplink Info
			IeGprsDataThroughput DataThroughput_temp = new IeGprsDataThroughput();
			DataThroughput_temp.Decode(frame, cursor, context);
			this.DataThroughput = DataThroughput_temp;
		} // end decoding message GPRS SNDCP Data Throughput Uplink Info
	}
}
// -------------------------------------------------------------------------
//! Message: Equipment Bind Request

[MessageIdentification.Message((MessageIdentity)65474)]
[MessagePath("Debug;Mode Reports;HiSilicon")]
[DisplayName("Equipment Bind Request")]
[MessageIdentification.ParentMessageAttribute((uint)1342177344u, typeof(HiSiliconCommandRequestMessage))]
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class HiSiliconAgentEquipmentBindRequest : HiSiliconCommandRequestMessage
{
	private uint mComNum;
	public override bool Internal
	{
		get
		{ 
			return true;
		}
	}
	protected static new DataModel.Message IdentifyMessage(MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, 
	                                                       MessageIdentification.MessageIdentificationContext context)
	{
		return MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof (HiSiliconAgentEquipmentBindRequest));
	}
	
	protected static new DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
	{
		return new HiSiliconAgentEquipmentBindRequest(identity, data);
	}
	
	protected HiSiliconAgentEquipmentBindRequest(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
	{
	}
	public uint ComNum
	{
		get
		{
			return mComNum;
			
		}
		internal set
		{
			
			mComNum = value;
			
		}
	}
	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);

		ComNum = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
	}
}
// -------------------------------------------------------------------------
//! Message: T-RRC Event L2 T Handover Fail

[MessageIdentification.Message((MessageIdentity)64236)]
[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
[DisplayName("T-RRC Event L2 T Handover Fail")]
[MessageIdentification.ParentMessageAttribute((uint)67879u, typeof(HiSiliconReportedDataMessage))]
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class HiSiliconTrrcOmEvtL2THandoverFail : HiSiliconReportedDataMessage
{
	protected static new DataModel.Message IdentifyMessage(MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, 
	                                                       MessageIdentification.MessageIdentificationContext context)
	{
		return MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof (HiSiliconTrrcOmEvtL2THandoverFail));
	}
	
	protected static new DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
	{
		return new HiSiliconTrrcOmEvtL2THandoverFail(identity, data);
	}
	
	protected HiSiliconTrrcOmEvtL2THandoverFail(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
	{
	}
	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
	}
}
// -------------------------------------------------------------------------
//! Message: ESM Bearer 10 Modify

[MessageIdentification.Message((MessageIdentity)64127)]
[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
[DisplayName("ESM Bearer 10 Modify")]
[MessageIdentification.ParentMessageAttribute((uint)66943u, typeof(HiSiliconReportedDataMessage))]
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class HiSiliconEsmBearer10Modify : HiSiliconReportedDataMessage
{
	protected static new DataModel.Message IdentifyMessage(MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, 
	                                                       MessageIdentification.MessageIdentificationContext context)
	{
		return MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof (HiSiliconEsmBearer10Modify));
	}
	
	protected static new DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
	{
		return new HiSiliconEsmBearer10Modify(identity, data);
	}
	
	protected HiSiliconEsmBearer10Modify(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
	{
	}
	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
	}
}
// -------------------------------------------------------------------------
//! Message: EMM TAU Request

[MessageIdentification.Message((MessageIdentity)64087)]
[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
[DisplayName("EMM TAU Request")]
[MessageIdentification.ParentMessageAttribute((uint)66903u, typeof(HiSiliconReportedDataMessage))]
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class HiSiliconEmmTauRequest : HiSiliconReportedDataMessage
{
	protected static new DataModel.Message IdentifyMessage(MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, 
	                                                       MessageIdentification.MessageIdentificationContext context)
	{
		return MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof (HiSiliconEmmTauRequest));
	}
	
	protected static new DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
	{
		return new HiSiliconEmmTauRequest(identity, data);
	}
	
	protected HiSiliconEmmTauRequest(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
	{
	}
	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
	}
}
// -------------------------------------------------------------------------
//! Message: GAS Over-the-Air Confirmation

[MessageIdentification.Message((MessageIdentity)64602)]
[MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
[DisplayName("GAS Over-the-Air Confirmation")]
[MessageIdentification.ParentMessageAttribute((uint)22192149u, typeof(HiSiliconCommandResponseMessage))]
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class HiSiliconGuGasOtaConfirmation : HiSiliconCommandResponseMessage
{
	protected static new DataModel.Message IdentifyMessage(MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, 
	                                                       MessageIdentification.MessageIdentificationContext context)
	{
		return MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof (HiSiliconGuGasOtaConfirmation));
	}
	
	protected static new DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
	{
		return new HiSiliconGuGasOtaConfirmation(identity, data);
	}
	
	protected HiSiliconGuGasOtaConfirmation(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
	{
	}
	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
	}
}
}
