using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary> internal </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable]
	[DisplayName("NET_GSM_MS_CONNECTION_GET_REQ")]
	[MessageAttribute(MessageIdentity._41641)]
	[ParentMessage(new byte[] { 8, 24 }, typeof(global::NORRIRA.Decoder.Messages.Tup.GsmIframe))]
	public class NetGsmMsConnectionGetReq : global::NORRIRA.Decoder.Messages.Tup.GsmIframe
	{
		#region constructors

		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmMsConnectionGetReq));
		}
		protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new NetGsmMsConnectionGetReq(identity, data);
		}

		protected NetGsmMsConnectionGetReq(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{

		}

		#endregion

		/// <summary> parse data in the "frame" into local variables. </summary>
		/// <param name="frame">the frame instance.</param>
		/// <param name="cursor">the position in the frame to begin the decoding.</param>
		/// <param name="context">the decoding context.</param>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	} // NetGsmMsConnectionGetReq
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	/// <summary> internal </summary>
	[DisplayName("NET_GSM_DTX_MODE_SET_REQ")]
	[MessageAttribute(MessageIdentity._41604)]
	[ParentMessage(new byte[] { 8, 3 }, typeof(global::NORRIRA.Decoder.Messages.Tup.GsmIframe))]
	public class NetGsmDtxModeSetReq : global::NORRIRA.Decoder.Messages.Tup.GsmIframe
	{
		private byte m_dTXMode;

		#region constructors

		protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{

			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Tup.NetGsmDtxModeSetReq));

		}
		protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{

			return new global::NORRIRA.Decoder.Messages.Tup.NetGsmDtxModeSetReq(identity, data);

		}
		protected NetGsmDtxModeSetReq(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data) { }

		#endregion

		#region Public properties

		/// <summary>internal </summary>
		/// <value>System.Byte</value>
		public byte DTXMode { get { return this.m_dTXMode; } internal set { this.m_dTXMode = value; } }
		#endregion

		/// <summary> parse data in the "frame" into local variables. </summary>
		/// <param name="frame">the frame instance.</param>
		/// <param name="cursor">the position in the frame to begin the decoding.</param>
		/// <param name="context">the decoding context.</param>
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			this.DTXMode = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	} // NetGsmDtxModeSetReq
	[Serializable]
	[DisplayName("NET_GSM_SIM_COMMAND_REQ")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity._41620)]
	[ParentMessage(new byte[] { 8, 11 }, typeof(global::NORRIRA.Decoder.Messages.Tup.GsmIframe))]
	public class NetGsmSimCommandReq : global::NORRIRA.Decoder.Messages.Tup.GsmIframe
	{
		private ReadOnlyCollection<IeSIMCommandReq> m_sIMCommand;

		#region constructors

		protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{

			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Tup.NetGsmSimCommandReq));

		}
		protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{

			return new global::NORRIRA.Decoder.Messages.Tup.NetGsmSimCommandReq(identity, data);

		}
		protected NetGsmSimCommandReq(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data) { }

		#endregion

		#region Public properties

		/// <summary>internal </summary>
		/// <value>System.Collections.ObjectModel.ReadOnlyCollection`1[[NORRIRA.Decoder.Messages.SharedUtility.IeSIMCommandReq]]</value>
		public ReadOnlyCollection<IeSIMCommandReq> SIMCommand { get { if (this.m_sIMCommand == null) this.m_sIMCommand = new ReadOnlyCollection<IeSIMCommandReq>(new List<IeSIMCommandReq>()); return this.m_sIMCommand; } internal set { this.m_sIMCommand = value; } }
		#endregion

		/// <summary> parse data in the "frame" into local variables. </summary>
		/// <param name="frame">the frame instance.</param>
		/// <param name="cursor">the position in the frame to begin the decoding.</param>
		/// <param name="context">the decoding context.</param>
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			var list = new List<IeSIMCommandReq>(5);
			for (int i = 0; i < 5; i++)
			{
				if (cursor.BitsLeft < 1)
					break;
				{
					{
						var item = new IeSIMCommandReq();
						item.Decode(frame, cursor, context);
						list.Add(item);
					}
				}
			}
			this.SIMCommand = new ReadOnlyCollection<IeSIMCommandReq>(list);
		}
	} // NetGsmSimCommandReq
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	/// <summary> internal </summary>
	[DisplayName("NET_GSM_MS_CAPABILITY_GET_REQ")]
	[MessageAttribute(MessageIdentity._41637)]
	[ParentMessage(new byte[] { 8, 26 }, typeof(global::NORRIRA.Decoder.Messages.Tup.GsmIframe))]
	public class NetGsmMsCapabilityGetReq : global::NORRIRA.Decoder.Messages.Tup.GsmIframe
	{
		private byte m_type;

		#region constructors

		protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{

			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Tup.NetGsmMsCapabilityGetReq));

		}
		protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{

			return new global::NORRIRA.Decoder.Messages.Tup.NetGsmMsCapabilityGetReq(identity, data);

		}
		protected NetGsmMsCapabilityGetReq(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data) { }

		#endregion

		#region Public properties

		/// <summary>internal </summary>
		/// <value>System.Byte</value>
		public byte Type { get { return this.m_type; } internal set { this.m_type = value; } }
		#endregion

		/// <summary> parse data in the "frame" into local variables. </summary>
		/// <param name="frame">the frame instance.</param>
		/// <param name="cursor">the position in the frame to begin the decoding.</param>
		/// <param name="context">the decoding context.</param>
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			this.Type = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	} // NetGsmMsCapabilityGetReq
	[Serializable]
	[DisplayName("MMI_GSM_POWER_CLASS_SET_RSP")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(new byte[] { 2, 129 }, typeof(global::NORRIRA.Decoder.Messages.Tup.GsmIframe))]
	[MessageAttribute(MessageIdentity._41505)]
	public class MmiGsmPowerClassSetRsp : global::NORRIRA.Decoder.Messages.Tup.GsmIframe
	{
		private IeGenericResponseResult m_result;

		#region constructors

		protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{

			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Tup.MmiGsmPowerClassSetRsp));

		}
		protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{

			return new global::NORRIRA.Decoder.Messages.Tup.MmiGsmPowerClassSetRsp(identity, data);

		}
		protected MmiGsmPowerClassSetRsp(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data) { }

		#endregion

		#region Public properties

		/// <summary>internal </summary>
		/// <value>IeGenericResponseResult</value>
		public IeGenericResponseResult result { get { return this.m_result; } internal set { this.m_result = value; } }
		#endregion

		/// <summary> parse data in the "frame" into local variables. </summary>
		/// <param name="frame">the frame instance.</param>
		/// <param name="cursor">the position in the frame to begin the decoding.</param>
		/// <param name="context">the decoding context.</param>
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);


			var item = new IeGenericResponseResult();
			item.Decode(frame, cursor, context);
			this.result = item;
		}
	} // MmiGsmPowerClassSetRsp
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	/// <summary> internal </summary>
	[ParentMessage(new byte[] { 2, 8 }, typeof(global::NORRIRA.Decoder.Messages.Tup.GsmIframe))]
	[DisplayName("MMI_GSM_SPEECH_CODEC_GET_REQ")]
	[MessageAttribute(MessageIdentity._41518)]
	public class MmiGsmSpeechCodecGetReq : global::NORRIRA.Decoder.Messages.Tup.GsmIframe
	{
		#region constructors

		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiGsmSpeechCodecGetReq));
		}
		protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new MmiGsmSpeechCodecGetReq(identity, data);
		}

		protected MmiGsmSpeechCodecGetReq(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{

		}

		#endregion

		/// <summary> parse data in the "frame" into local variables. </summary>
		/// <param name="frame">the frame instance.</param>
		/// <param name="cursor">the position in the frame to begin the decoding.</param>
		/// <param name="context">the decoding context.</param>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	} // MmiGsmSpeechCodecGetReq
	[Serializable]
	[MessageAttribute(MessageIdentity._41654)]
	[DisplayName("DBG_GSM_RAM_DUMP_POWER_OFF_REQ")]
	[ParentMessage(new byte[] { 15, 4 }, typeof(global::NORRIRA.Decoder.Messages.Tup.GsmIframe))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class DebugGsmRamDumpPowerOffReq : global::NORRIRA.Decoder.Messages.Tup.GsmIframe
	{
		private byte m_baudRate;

		#region constructors

		protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{

			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Tup.DebugGsmRamDumpPowerOffReq));

		}
		protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{

			return new global::NORRIRA.Decoder.Messages.Tup.DebugGsmRamDumpPowerOffReq(identity, data);

		}
		protected DebugGsmRamDumpPowerOffReq(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data) { }

		#endregion

		#region Public properties

		/// <summary>internal </summary>
		/// <value>System.Byte</value>
		public byte BaudRate { get { return this.m_baudRate; } internal set { this.m_baudRate = value; } }
		#endregion

		/// <summary> parse data in the "frame" into local variables. </summary>
		/// <param name="frame">the frame instance.</param>
		/// <param name="cursor">the position in the frame to begin the decoding.</param>
		/// <param name="context">the decoding context.</param>
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			this.BaudRate = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	} // DebugGsmRamDumpPowerOffReq
	[Serializable]
	[MessageAttribute(MessageIdentity._41522)]
	[DisplayName("LOG_GSM_FRAME_QUALITY_REPORT_IDLE_GET_REQ")]
	[ParentMessage(new byte[] { 3, 2 }, typeof(global::NORRIRA.Decoder.Messages.Tup.GsmIframe))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class LogGsmFrameQualityReportIdleGetReq : global::NORRIRA.Decoder.Messages.Tup.GsmIframe
	{
		#region constructors

		protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{

			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Tup.LogGsmFrameQualityReportIdleGetReq));

		}
		protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{

			return new global::NORRIRA.Decoder.Messages.Tup.LogGsmFrameQualityReportIdleGetReq(identity, data);

		}
		protected LogGsmFrameQualityReportIdleGetReq(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data) { }

		#endregion

		/// <summary> parse data in the "frame" into local variables. </summary>
		/// <param name="frame">the frame instance.</param>
		/// <param name="cursor">the position in the frame to begin the decoding.</param>
		/// <param name="context">the decoding context.</param>
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	} // LogGsmFrameQualityReportIdleGetReq
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	/// <summary> internal </summary>
	[MessageAttribute(MessageIdentity._41508)]
	[DisplayName("MMI_GSM_DTX_MODE_SET_REQ")]
	[ParentMessage(new byte[] { 2, 3 }, typeof(global::NORRIRA.Decoder.Messages.Tup.GsmIframe))]
	public class MmiGsmDtxModeSetReq : global::NORRIRA.Decoder.Messages.Tup.GsmIframe
	{
		private byte m_dtxMode;

		#region constructors

		protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{

			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Tup.MmiGsmDtxModeSetReq));

		}
		protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{

			return new global::NORRIRA.Decoder.Messages.Tup.MmiGsmDtxModeSetReq(identity, data);

		}
		protected MmiGsmDtxModeSetReq(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data) { }

		#endregion

		#region Public properties

		/// <summary>internal </summary>
		/// <value>System.Byte</value>
		public byte DtxMode { get { return this.m_dtxMode; } internal set { this.m_dtxMode = value; } }
		#endregion

		/// <summary> parse data in the "frame" into local variables. </summary>
		/// <param name="frame">the frame instance.</param>
		/// <param name="cursor">the position in the frame to begin the decoding.</param>
		/// <param name="context">the decoding context.</param>
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			this.DtxMode = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	} // MmiGsmDtxModeSetReq
	[Serializable]
	[MessageAttribute(MessageIdentity._41617)]
	[DisplayName("NET_GSM_TCH_LOOP_SET_RSP")]
	[ParentMessage(new byte[] { 8, 137 }, typeof(global::NORRIRA.Decoder.Messages.Tup.GsmIframe))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NetGsmTchLoopSetRsp : global::NORRIRA.Decoder.Messages.Tup.GsmIframe
	{
		private IeGenericResponseResult m_result;

		#region constructors

		protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{

			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Tup.NetGsmTchLoopSetRsp));

		}
		protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{

			return new global::NORRIRA.Decoder.Messages.Tup.NetGsmTchLoopSetRsp(identity, data);

		}
		protected NetGsmTchLoopSetRsp(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data) { }

		#endregion

		#region Public properties

		/// <summary>internal </summary>
		/// <value>IeGenericResponseResult</value>
		public IeGenericResponseResult result { get { return this.m_result; } internal set { this.m_result = value; } }
		#endregion

		/// <summary> parse data in the "frame" into local variables. </summary>
		/// <param name="frame">the frame instance.</param>
		/// <param name="cursor">the position in the frame to begin the decoding.</param>
		/// <param name="context">the decoding context.</param>
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);


			var item = new IeGenericResponseResult();
			item.Decode(frame, cursor, context);
			this.result = item;
		}
	} // NetGsmTchLoopSetRsp
} // NORRIRA.Decoder.Messages.Tup
