using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Message: GSM TUP set/get messages (NET_GSM_DTX_MODE_GET_RSP).
	/// </summary>
	[ParentMessage(new byte[] { 0x08, 0x84 }, typeof(GsmIframe))]
	[Message((MessageIdentity)41607)]
	[DisplayName("NET_GSM_DTX_MODE_GET_RSP")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NetGsmDtxModeGetRsp : GsmIframe
	{
		#region Private fields
		private IeGenericResponseResult _result;
		private NetGsmDtxModeGetRsp.TagVALID _optionalVALID;
		#endregion

		#region Construction functions
		/// <summary>
		/// Message identification function for hierarchy identification. 
		/// A/B messages must return null.
		/// </summary>
		/// <param name="manager"></param>
		/// <param name="cursor"></param>
		/// <param name="data"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmDtxModeGetRsp));
		}

		/// <summary>
		/// Create the message
		/// </summary>
		/// <remarks>
		/// Recommended to be called from <see cref="IdentifyMessage"/>.
		/// </remarks>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NetGsmDtxModeGetRsp(identity, data);
		}

		/// <summary>
		/// Construct message for identification purpose
		/// </summary>
		/// <remarks>
		/// Called from <see cref="NetGsmDtxModeGetRsp.CreateMessage"/>.
		/// </remarks>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		protected NetGsmDtxModeGetRsp(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Public properties
		public IeGenericResponseResult result
		{
			get
			{
				
				return _result;
			}
			
			internal  set
			{
				_result = value;
			}
		}
		
		public NetGsmDtxModeGetRsp.TagVALID OptionalVALID
		{
			get
			{
				
				return _optionalVALID;
			}
			
			internal  set
			{
				_optionalVALID = value;
			}
		}
		
		#endregion

		#region Protected functions
		/// <summary>
		/// Decode message (incl header) from a continuous data frame with specified endian
		/// </summary>
		/// <remarks>
		/// Called from <see cref="Message.DecodeMessageFragment"/>.
		/// </remarks>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			this.result = new IeGenericResponseResult();
			this.result.Decode(frame, cursor, context);
			
			if (this.result.Result == 0x00)
			{
				OptionalVALID = new NetGsmDtxModeGetRsp.TagVALID();
				OptionalVALID.Decode(frame, cursor, context);
			}
		}
		
		#endregion

		#region TAG: NET_GSM_DTX_MODE_GET_RSP
		/// <summary>
		/// Tag NET_GSM_DTX_MODE_GET_RSP.VALID definition
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagVALID
		{
			#region Private fields
			private byte _dtxMode;
			#endregion

			#region Public properties
			public Byte DTXMode
			{
				get
				{
					return _dtxMode;
				}
				
				internal  set
				{
					_dtxMode = value;
				}
			}
			#endregion

			#region Public functions
			/// <summary>
			/// Decode composite object from a data frame
			/// </summary>
			/// <param name="frame"></param>
			/// <param name="cursor"></param>
			/// <param name="context"></param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.DTXMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			#endregion
		}
		#endregion

	}
}


namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Message: GSM TUP set/get messages (NET_GSM_SMS_SET_RSP).
	/// </summary>
	[ParentMessage(new byte[] { 0x08, 0x8C }, typeof(GsmIframe))]
	[Message((MessageIdentity)41623)]
	[DisplayName("NET_GSM_SMS_SET_RSP")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NetGsmSmsSetRsp : GsmIframe
	{
		#region Private fields
		private IeGenericResponseResult _result;
		#endregion

		#region Construction functions
		/// <summary>
		/// Message identification function for hierarchy identification. 
		/// A/B messages must return null.
		/// </summary>
		/// <param name="manager"></param>
		/// <param name="cursor"></param>
		/// <param name="data"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmSmsSetRsp));
		}

		/// <summary>
		/// Create the message
		/// </summary>
		/// <remarks>
		/// Recommended to be called from <see cref="IdentifyMessage"/>.
		/// </remarks>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NetGsmSmsSetRsp(identity, data);
		}

		/// <summary>
		/// Construct message for identification purpose
		/// </summary>
		/// <remarks>
		/// Called from <see cref="NetGsmSmsSetRsp.CreateMessage"/>.
		/// </remarks>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		protected NetGsmSmsSetRsp(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Public properties
		public IeGenericResponseResult result
		{
			get
			{
				
				return _result;
			}
			
			internal  set
			{
				_result = value;
			}
		}
		#endregion

		#region Protected functions
		/// <summary>
		/// Decode message (incl header) from a continuous data frame with specified endian
		/// </summary>
		/// <remarks>
		/// Called from <see cref="Message.DecodeMessageFragment"/>.
		/// </remarks>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			this.result = new IeGenericResponseResult();
			this.result.Decode(frame, cursor, context);
			
		}
		
		#endregion
	}
}


namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Message: GSM TUP set/get messages (NET_GSM_TIMING_ADVANCE_SET_RSP).
	/// </summary>
	[ParentMessage(new byte[] { 0x08, 0x91 }, typeof(GsmIframe))]
	[Message((MessageIdentity)41632)]
	[DisplayName("NET_GSM_TIMING_ADVANCE_SET_RSP")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NetGsmTimingAdvanceSetRsp : GsmIframe
	{
		#region Private fields
		private IeGenericResponseResult _result;
		#endregion

		#region Construction functions
		/// <summary>
		/// Message identification function for hierarchy identification. 
		/// A/B messages must return null.
		/// </summary>
		/// <param name="manager"></param>
		/// <param name="cursor"></param>
		/// <param name="data"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmTimingAdvanceSetRsp));
		}

		/// <summary>
		/// Create the message
		/// </summary>
		/// <remarks>
		/// Recommended to be called from <see cref="IdentifyMessage"/>.
		/// </remarks>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NetGsmTimingAdvanceSetRsp(identity, data);
		}

		/// <summary>
		/// Construct message for identification purpose
		/// </summary>
		/// <remarks>
		/// Called from <see cref="NetGsmTimingAdvanceSetRsp.CreateMessage"/>.
		/// </remarks>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		protected NetGsmTimingAdvanceSetRsp(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Public properties
		public IeGenericResponseResult result
		{
			get
			{
				
				return _result;
			}
			
			internal  set
			{
				_result = value;
			}
		}
		#endregion

		#region Protected functions
		/// <summary>
		/// Decode message (incl header) from a continuous data frame with specified endian
		/// </summary>
		/// <remarks>
		/// Called from <see cref="Message.DecodeMessageFragment"/>.
		/// </remarks>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			this.result = new IeGenericResponseResult();
			this.result.Decode(frame, cursor, context);
			
		}
		
		#endregion
	}
}


namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Message: GSM TUP set/get messages (MMI_GSM_DTX_MODE_GET_RSP).
	/// </summary>
	[ParentMessage(new byte[] { 0x02, 0x84 }, typeof(GsmIframe))]
	[Message((MessageIdentity)41511)]
	[DisplayName("MMI_GSM_DTX_MODE_GET_RSP")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class MmiGsmDtxModeGetRsp : GsmIframe
	{
		#region Private fields
		private IeGenericResponseResult _result;
		private byte _dtxMode;
		#endregion

		#region Construction functions
		/// <summary>
		/// Message identification function for hierarchy identification. 
		/// A/B messages must return null.
		/// </summary>
		/// <param name="manager"></param>
		/// <param name="cursor"></param>
		/// <param name="data"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiGsmDtxModeGetRsp));
		}

		/// <summary>
		/// Create the message
		/// </summary>
		/// <remarks>
		/// Recommended to be called from <see cref="IdentifyMessage"/>.
		/// </remarks>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new MmiGsmDtxModeGetRsp(identity, data);
		}

		/// <summary>
		/// Construct message for identification purpose
		/// </summary>
		/// <remarks>
		/// Called from <see cref="MmiGsmDtxModeGetRsp.CreateMessage"/>.
		/// </remarks>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		protected MmiGsmDtxModeGetRsp(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Public properties
		public IeGenericResponseResult result
		{
			get
			{
				
				return _result;
			}
			
			internal  set
			{
				_result = value;
			}
		}
		
		public byte DtxMode
		{
			get
			{
				
				return _dtxMode;
			}
			
			internal  set
			{
				_dtxMode = value;
			}
		}
		
		#endregion

		#region Protected functions
		/// <summary>
		/// Decode message (incl header) from a continuous data frame with specified endian
		/// </summary>
		/// <remarks>
		/// Called from <see cref="Message.DecodeMessageFragment"/>.
		/// </remarks>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			this.result = new IeGenericResponseResult();
			this.result.Decode(frame, cursor, context);
			DtxMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		
		#endregion
	}
}


namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Message: GSM TUP set/get messages (DBG_GSM_POOL_REQ).
	/// </summary>
	[ParentMessage(new byte[] { 0x0F, 0x01 }, typeof(GsmIframe))]
	[Message((MessageIdentity)41648)]
	[DisplayName("DBG_GSM_POOL_REQ")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class DebugGsmPoolReq : GsmIframe
	{
		#region Construction functions
		/// <summary>
		/// Message identification function for hierarchy identification. 
		/// A/B messages must return null.
		/// </summary>
		/// <param name="manager"></param>
		/// <param name="cursor"></param>
		/// <param name="data"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(DebugGsmPoolReq));
		}

		/// <summary>
		/// Create the message
		/// </summary>
		/// <remarks>
		/// Recommended to be called from <see cref="IdentifyMessage"/>.
		/// </remarks>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new DebugGsmPoolReq(identity, data);
		}

		/// <summary>
		/// Construct message for identification purpose
		/// </summary>
		/// <remarks>
		/// Called from <see cref="DebugGsmPoolReq.CreateMessage"/>.
		/// </remarks>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		protected DebugGsmPoolReq(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Protected functions
		/// <summary>
		/// Decode message (incl header) from a continuous data frame with specified endian
		/// </summary>
		/// <remarks>
		/// Called from <see cref="Message.DecodeMessageFragment"/>.
		/// </remarks>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		
		#endregion
	}
}


namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Message: GSM TUP set/get messages (DBG_GSM_MEMORY_SET_RSP).
	/// </summary>
	[ParentMessage(new byte[] { 0x0F, 0x87 }, typeof(GsmIframe))]
	[Message((MessageIdentity)41661)]
	[DisplayName("DBG_GSM_MEMORY_SET_RSP")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class DebugGsmMemorySetRsp : GsmIframe
	{
		protected DebugGsmMemorySetRsp(MessageIdentity identity, Frame data) : base(identity, data) { }
		#region Private fields
		private IeGenericResponseResult _result;
		#endregion

		#region Construction functions
		/// <summary>
		/// Message identification function for hierarchy identification. 
		/// A/B messages must return null.
		/// </summary>
		/// <param name="manager"></param>
		/// <param name="cursor"></param>
		/// <param name="data"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(DebugGsmMemorySetRsp));
		}

		/// <summary>
		/// Create the message
		/// </summary>
		/// <remarks>
		/// Recommended to be called from <see cref="IdentifyMessage"/>.
		/// </remarks>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new DebugGsmMemorySetRsp(identity, data);
		}
		#endregion

		#region Public properties
		public IeGenericResponseResult result
		{
			get
			{
				
				return _result;
			}
			
			internal  set
			{
				_result = value;
			}
		}
		#endregion

		#region Protected functions
		/// <summary>
		/// Decode message (incl header) from a continuous data frame with specified endian
		/// </summary>
		/// <remarks>
		/// Called from <see cref="Message.DecodeMessageFragment"/>.
		/// </remarks>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			this.result = new IeGenericResponseResult();
			this.result.Decode(frame, cursor, context);
			
		}
		
		#endregion
	}
}


namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Message: GSM TUP set/get messages (NET_GSM_SPEECH_CODEC_CAPABILITY_SET_REQ).
	/// </summary>
	[ParentMessage(new byte[] { 0x08, 0x07 }, typeof(GsmIframe))]
	[Message((MessageIdentity)41612)]
	[DisplayName("NET_GSM_SPEECH_CODEC_CAPABILITY_SET_REQ")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NetGsmSpeechCodecCapabilitySetReq : GsmIframe
	{
		#region Private fields
		private byte _mod;
		private byte _fR1;
		private byte _fR2;
		private byte _hR1;
		private byte _aFR;
		private byte _aHR;
		private byte _reserved;
		#endregion

		#region Construction functions
		/// <summary>
		/// Message identification function for hierarchy identification. 
		/// A/B messages must return null.
		/// </summary>
		/// <param name="manager"></param>
		/// <param name="cursor"></param>
		/// <param name="data"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmSpeechCodecCapabilitySetReq));
		}

		/// <summary>
		/// Create the message
		/// </summary>
		/// <remarks>
		/// Recommended to be called from <see cref="IdentifyMessage"/>.
		/// </remarks>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NetGsmSpeechCodecCapabilitySetReq(identity, data);
		}

		/// <summary>
		/// Construct message for identification purpose
		/// </summary>
		/// <remarks>
		/// Called from <see cref="NetGsmSpeechCodecCapabilitySetReq.CreateMessage"/>.
		/// </remarks>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		protected NetGsmSpeechCodecCapabilitySetReq(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Public properties
		public Byte Mod
		{
			get
			{
				
				return _mod;
			}
			
			internal  set
			{
				_mod = value;
			}
		}
		
		public Byte FR1
		{
			get
			{
				
				return _fR1;
			}
			
			internal  set
			{
				_fR1 = value;
			}
		}
		
		public Byte FR2
		{
			get
			{
				
				return _fR2;
			}
			
			internal  set
			{
				_fR2 = value;
			}
		}
		
		public Byte HR1
		{
			get
			{
				
				return _hR1;
			}
			
			internal  set
			{
				_hR1 = value;
			}
		}
		
		public Byte AFR
		{
			get
			{
				
				return _aFR;
			}
			
			internal  set
			{
				_aFR = value;
			}
		}
		
		public Byte AHR
		{
			get
			{
				
				return _aHR;
			}
			
			internal  set
			{
				_aHR = value;
			}
		}
		
		public Byte Reserved
		{
			get
			{
				
				return _reserved;
			}
			
			internal  set
			{
				_reserved = value;
			}
		}
		#endregion

		#region Protected functions
		/// <summary>
		/// Decode message (incl header) from a continuous data frame with specified endian
		/// </summary>
		/// <remarks>
		/// Called from <see cref="Message.DecodeMessageFragment"/>.
		/// </remarks>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Mod = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			FR1 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			FR2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			HR1 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			AFR = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			AHR = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			Reserved = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
		}
		
		#endregion
	}
}


namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Message: GSM TUP set/get messages (NET_GSM_POWER_CLASS_GET_REQ).
	/// </summary>
	[ParentMessage(new byte[] { 0x08, 0x02 }, typeof(GsmIframe))]
	[Message((MessageIdentity)41602)]
	[DisplayName("NET_GSM_POWER_CLASS_GET_REQ")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NetGsmPowerClassGetReq : GsmIframe
	{
		#region Construction functions
		/// <summary>
		/// Message identification function for hierarchy identification. 
		/// A/B messages must return null.
		/// </summary>
		/// <param name="manager"></param>
		/// <param name="cursor"></param>
		/// <param name="data"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmPowerClassGetReq));
		}

		/// <summary>
		/// Create the message
		/// </summary>
		/// <remarks>
		/// Recommended to be called from <see cref="IdentifyMessage"/>.
		/// </remarks>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NetGsmPowerClassGetReq(identity, data);
		}

		/// <summary>
		/// Construct message for identification purpose
		/// </summary>
		/// <remarks>
		/// Called from <see cref="NetGsmPowerClassGetReq.CreateMessage"/>.
		/// </remarks>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		protected NetGsmPowerClassGetReq(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Protected functions
		/// <summary>
		/// Decode message (incl header) from a continuous data frame with specified endian
		/// </summary>
		/// <remarks>
		/// Called from <see cref="Message.DecodeMessageFragment"/>.
		/// </remarks>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		
		#endregion
	}
}
