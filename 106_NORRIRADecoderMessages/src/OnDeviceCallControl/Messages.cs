using System;

namespace NORRIRA.Decoder.Messages.OnDeviceCallControl
{
	// <summary>
	// IDecoderMessage for identification of 'CC Answer Response Failure' Messages
	// </summary>
	[Serializable]
	[System.ComponentModel.DisplayName("CC Answer Response Failure")]
	[Framework.MessageIdentification.MessageAttribute(IdentityRepository.MessageIdentity.OnDeviceCallControlAnswerResponseFailure)]
	[Framework.MessageIdentification.ParentMessageAttribute(new byte[] {18, 3}, typeof(OnDeviceCallControlMessage))]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class OnDeviceCcAnswerResponseFailure : OnDeviceCallControlMessage
	{
		#region private fields 
		private byte me_CallIdentityLength;
		private Messages.SharedUtility.IeAsciiString_NullTerminated mc_OptionalCallIdentity;
		private NORRIRA.Decoder.Messages.OnDeviceCallControl.AnswerResponseErrorCause me_ErrorCause;
		#endregion


		#region Constructors for the message
		/// <summary>
		/// Identification of 'CC Answer Response Failure' Messages
		/// </summary>
		protected static new DataModel.Message IdentifyMessage (Framework.MessageIdentification.HierarchyManager manager,
			DataModel.Cursor cursor, DataModel.Frame data, Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceCcAnswerResponseFailure));
		}
		/// <summary>
		/// Creation of 'CC Answer Response Failure' Messages
		/// </summary>
		protected static new DataModel.Message CreateMessage (IdentityRepository.MessageIdentity identity, DataModel.Frame data)
		{
			return new OnDeviceCcAnswerResponseFailure(identity, data);
		}
		#endregion


		#region Constructor
		/// <summary>
		/// Constructor for CCAnswerResponseFailure Message
		/// </summary>
		protected OnDeviceCcAnswerResponseFailure(IdentityRepository.MessageIdentity identity, DataModel.Frame data) : base(identity, data) { }
		#endregion


		#region Public Properties
		public byte CallIdentityLength
		{
			get
			{
				return this.me_CallIdentityLength;
			}
			internal set
			{
				this.me_CallIdentityLength = value;
			}
		}
		public Messages.SharedUtility.IeAsciiString_NullTerminated OptionalCallIdentity
		{
			get
			{
				return this.mc_OptionalCallIdentity;
			}
			internal set
			{
				this.mc_OptionalCallIdentity = value;
			}
		}
		public NORRIRA.Decoder.Messages.OnDeviceCallControl.AnswerResponseErrorCause ErrorCause
		{
			get
			{
				// the enumeration is decoded in the message itself and not by the .decode file ->
				// ->the AnswerResponseErrorCause is set in the DecodeMessage method:
				return this.me_ErrorCause; 
			}
			internal set
			{
				this.me_ErrorCause = value;
			}
		}
		#endregion
		#region Decode
		/// <summary>
		/// Decode 'CC Answer Response Failure' Messages
		/// </summary>
		/// <param name="frame">byte[]</param>
		/// <param name="cursor">Current postion in byte[]</param>
		/// <param name="context">Decoding context</param>
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.CallIdentityLength = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.CallIdentityLength > 0)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated callIdentity = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated();
				callIdentity.Decode(frame, cursor, context);
				this.OptionalCallIdentity = callIdentity;
			}
			int intErrCause = (int)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,8);
			this.ErrorCause = (AnswerResponseErrorCause)intErrCause;
		}
		#endregion
	}
}
namespace NORRIRA.Decoder.Messages.OnDeviceDiag
{
	/// <summary>
	/// Generic IDecoderMessage for identification of 'DiagMessage' Messages
	/// </summary>
	[Serializable()]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Debug;OnDevice;Diag")]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.GSM_L3_OnDevice_Diag_Message)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(2, typeof(NORRIRA.Decoder.Messages.OnDevice.GenericOnDeviceMessage))]
	public class OnDeviceDiagMessage : NORRIRA.Decoder.Messages.OnDevice.GenericOnDeviceMessage
	{
		#region Constructor
		
		protected OnDeviceDiagMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		#endregion

		#region OnDeviceMessage Identification and creation
		// <summary>
		/// Identification of 'DiagMessage' Messages
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
		protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			// return a DecodedMessage so that an ASN Decode will not be done here
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceDiagMessage));
		}
		/// <summary>
		/// Creation of 'DiagMessage' Messages
		/// </summary>
		protected new static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame) 
		{
			return new OnDeviceDiagMessage(identity, frame);
		} 
		#endregion

	}
}
namespace NORRIRA.Decoder.Messages.OnDeviceDiag
{
	/// <summary>
	/// IDecoderMessage for identification of 'Diag Send Data Respond Success' Messages
	/// </summary>
	[Serializable]
	[System.ComponentModel.DisplayName("Diag Send Data Respond Success")]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceDiagSendDiagDataResponseSuccess)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {18, 2}, typeof(OnDeviceDiagMessage))]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class OnDeviceDiagSendDiagDataResponseSuccess : OnDeviceDiagMessage
	{
		#region private fields 
		private global::System.Collections.ObjectModel.ReadOnlyCollection<byte> m_payLoad = null;
		
		#endregion
		
		#region Constructors for the message
		/// <summary>
		/// Identification of 'Diag Send Data Respond Success' Messages
		/// </summary>
		protected static new DataModel.Message IdentifyMessage (Framework.MessageIdentification.HierarchyManager manager,
			DataModel.Cursor cursor, DataModel.Frame data, Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceDiagSendDiagDataResponseSuccess));
		}
		/// <summary>
		/// Creation of 'Diag Send Data Respond Success' Messages
		/// </summary>
		protected static new DataModel.Message CreateMessage (IdentityRepository.MessageIdentity identity, DataModel.Frame data)
		{
			return new OnDeviceDiagSendDiagDataResponseSuccess(identity, data);
		}
		#endregion
		

		#region Constructor
		/// <summary>
		/// Constructor for Diag Send Data Respond Success Message
		/// </summary>
		protected OnDeviceDiagSendDiagDataResponseSuccess(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
		#endregion
		#region Public Properties
		public global::System.Collections.ObjectModel.ReadOnlyCollection<byte> PayLoad
		{
			get
			{
				if (m_payLoad == null)
				{
					m_payLoad = new global::System.Collections.ObjectModel.ReadOnlyCollection<byte>(new global::System.Collections.Generic.List<byte>());
				}
				return m_payLoad;
			}
			internal set
			{
				m_payLoad = value;
			}
		}

		#endregion
		#region Decode
		/// <summary>
		/// Decode 'Diag Send Data Respond Success' Messages
		/// </summary>
		/// <param name="frame">byte[]</param>
		/// <param name="cursor">Current postion in byte[]</param>
		/// <param name="context">Decoding context</param>
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			global::System.Collections.Generic.List<byte> ___PayLoad___ = new global::System.Collections.Generic.List<byte>();
			while (cursor.BitsLeft > 0)
			{
				___PayLoad___.Add(DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			this.PayLoad = new global::System.Collections.ObjectModel.ReadOnlyCollection<byte>(___PayLoad___);
		}
		#endregion
	}

}
namespace NORRIRA.Decoder.Messages.OnDeviceDiag
{
	/// <summary>
	/// IDecoderMessage for identification of 'Diag Log Report' Messages
	/// </summary>
	[Serializable]
	[System.ComponentModel.DisplayName("Diag Log Report")]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceDiagLogReport)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {16, 4}, typeof(OnDeviceDiagMessage))]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class OnDeviceDiagLogReport : OnDeviceDiagMessage
	{
		#region Constructors for the message
		/// <summary>
		/// Identification of 'Diag Log Report' Messages
		/// </summary>
		protected static new DataModel.Message IdentifyMessage (Framework.MessageIdentification.HierarchyManager manager,
			DataModel.Cursor cursor, DataModel.Frame data, Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceDiagLogReport));
		}
		/// <summary>
		/// Creation of 'Diag Log Report' Messages
		/// </summary>
		protected static new DataModel.Message CreateMessage (IdentityRepository.MessageIdentity identity, DataModel.Frame data)
		{
			return new OnDeviceDiagLogReport(identity, data);
		}
		#endregion
		#region Constructor
		/// <summary>
		/// Constructor for Diag Log Report Message
		/// </summary>
		protected OnDeviceDiagLogReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
		#endregion
		#region Decode
		/// <summary>
		/// Decode 'Diag Log Report' Messages
		/// </summary>
		/// <param name="frame">byte[]</param>
		/// <param name="cursor">Current postion in byte[]</param>
		/// <param name="context">Decoding context</param>
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		#endregion
	}

}
namespace NORRIRA.Decoder.Messages.OnDeviceDiag
{
	/// <summary>
	/// IDecoderMessage for identification of 'Diag Connect Request' Messages
	/// </summary>
	[Serializable]
	[System.ComponentModel.DisplayName("Diag Connect Request")]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceDiagConnectRequest)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {16, 1}, typeof(OnDeviceDiagMessage))]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class OnDeviceDiagConnectRequest : OnDeviceDiagMessage
	{
		#region Constructors for the message
		/// <summary>
		/// Identification of 'Diag Connect Request' Messages
		/// </summary>
		protected static new DataModel.Message IdentifyMessage (Framework.MessageIdentification.HierarchyManager manager,
			DataModel.Cursor cursor, DataModel.Frame data, Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceDiagConnectRequest));
		}
		/// <summary>
		/// Creation of 'Diag Connect Request' Messages
		/// </summary>
		protected static new DataModel.Message CreateMessage (IdentityRepository.MessageIdentity identity, DataModel.Frame data)
		{
			return new OnDeviceDiagConnectRequest(identity, data);
		}
		#endregion
		#region Constructor
		/// <summary>
		/// Constructor for Diag Connect Request Message
		/// </summary>
		protected OnDeviceDiagConnectRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
		#endregion
		#region Decode
		/// <summary>
		/// Decode 'Diag Connect Request' Messages
		/// </summary>
		/// <param name="frame">byte[]</param>
		/// <param name="cursor">Current postion in byte[]</param>
		/// <param name="context">Decoding context</param>
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		#endregion
	}

}
namespace NORRIRA.Decoder.Messages.OnDeviceDiag
{
		/// <summary>
		/// IDecoderMessage for identification of 'Diag Connect Response Failure' Messages
		/// </summary>
		[Serializable]
		[System.ComponentModel.DisplayName("Diag Connect Response Failure")]
		[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceDiagConnectResponseFailure)]
		[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {16, 3}, typeof(OnDeviceDiagMessage))]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class OnDeviceDiagConnectResponseFailure : OnDeviceDiagMessage
		{
			#region private fields 
			private DiagStartResponseErrorCause me_ErrorCause;
			#endregion

			#region Constructors for the message
			/// <summary>
			/// Identification of 'Diag Connect Response Failure' Messages
			/// </summary>
			protected static new DataModel.Message IdentifyMessage (Framework.MessageIdentification.HierarchyManager manager,
				DataModel.Cursor cursor, DataModel.Frame data, Framework.MessageIdentification.MessageIdentificationContext context)
			{
				return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceDiagConnectResponseFailure));
			}
			/// <summary>
			/// Creation of 'Diag Connect Response Failure' Messages
			/// </summary>
			protected static new DataModel.Message CreateMessage (IdentityRepository.MessageIdentity identity, DataModel.Frame data)
			{
				return new OnDeviceDiagConnectResponseFailure(identity, data);
			}
			#endregion

			#region Constructor
			/// <summary>
			/// Constructor for Diag Connect Response Failure Message
			/// </summary>
			protected OnDeviceDiagConnectResponseFailure(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
			#endregion
			#region Public Properties
			public DiagStartResponseErrorCause ErrorCause
			{
				get
				{
					return this.me_ErrorCause;
				}
				internal set
				{
					this.me_ErrorCause = value;
				}
			}
			#endregion
			#region Decode
			/// <summary>
			/// Decode 'Diag Connect Response Failure' Messages
			/// </summary>
			/// <param name="frame">byte[]</param>
			/// <param name="cursor">Current postion in byte[]</param>
			/// <param name="context">Decoding context</param>
			protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
			{
				base.DecodeMessage(frame, cursor, context);
				// the enumeration is decoded in the message itself and not by the .decode file
				int intErrCause = (int)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,8);
				this.ErrorCause = (DiagStartResponseErrorCause)intErrCause;
			}
			#endregion
		}
}
namespace NORRIRA.Decoder.Messages.OnDeviceDiag
{
		/// <summary>
		/// IDecoderMessage for identification of 'Diag Connect Response Success' Messages
		/// </summary>
		[Serializable]
		[System.ComponentModel.DisplayName("Diag Connect Response Success")]
		[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceDiagConnectResponseSuccess)]
		[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {16, 2}, typeof(OnDeviceDiagMessage))]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class OnDeviceDiagConnectResponseSuccess : OnDeviceDiagMessage
		{
			#region Constructors for the message
			/// <summary>
			/// Identification of 'Diag Connect Response Success' Messages
			/// </summary>
			protected static new DataModel.Message IdentifyMessage (Framework.MessageIdentification.HierarchyManager manager,
				DataModel.Cursor cursor, DataModel.Frame data, Framework.MessageIdentification.MessageIdentificationContext context)
			{
				return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceDiagConnectResponseSuccess));
			}
			/// <summary>
			/// Creation of 'Diag Connect Response Success' Messages
			/// </summary>
			protected static new DataModel.Message CreateMessage (IdentityRepository.MessageIdentity identity, DataModel.Frame data)
			{
				return new OnDeviceDiagConnectResponseSuccess(identity, data);
			}
			#endregion

			#region Constructor
			/// <summary>
			/// Constructor for Diag Connect Response Success Message
			/// </summary>
			protected OnDeviceDiagConnectResponseSuccess(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
			#endregion
			#region Decode
			/// <summary>
			/// Decode 'Diag Connect Response Success' Messages
			/// </summary>
			/// <param name="frame">byte[]</param>
			/// <param name="cursor">Current postion in byte[]</param>
			/// <param name="context">Decoding context</param>
			protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
			{
				base.DecodeMessage(frame, cursor, context);
			}
			#endregion
		}

}
namespace NORRIRA.Decoder.Messages.OnDeviceDiag
{


	/// <summary>
	/// IDecoderMessage for identification of 'Diag Disconnect Response Failure' Messages
	/// </summary>	
	[Serializable]
	[System.ComponentModel.DisplayName("Diag Disconnect Response Failure")]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceDiagDisconnectResponseFailure)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {17, 3}, typeof(OnDeviceDiagMessage))]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class OnDeviceDiagDisconnctResponseFailure: OnDeviceDiagMessage
	{
		#region Constructors for the message
		/// <summary>
		/// Identification of 'Diag Disconnect Response Failure' Messages
		/// </summary>
		protected static new DataModel.Message IdentifyMessage (Framework.MessageIdentification.HierarchyManager manager,
			DataModel.Cursor cursor, DataModel.Frame data, Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceDiagDisconnctResponseFailure));
		}
		/// <summary>
		/// Creation of 'Diag Disconnect Response Failure' Messages
		/// </summary>
		protected static new DataModel.Message CreateMessage (IdentityRepository.MessageIdentity identity, DataModel.Frame data)
		{
			return new OnDeviceDiagDisconnctResponseFailure(identity, data);
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor for Diag Disconnect Response Failure Message
		/// </summary>
		protected OnDeviceDiagDisconnctResponseFailure(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
		#endregion
		#region Decode
		/// <summary>
		/// Decode 'Diag Disconnect Response Failure' Messages
		/// </summary>
		/// <param name="frame">byte[]</param>
		/// <param name="cursor">Current postion in byte[]</param>
		/// <param name="context">Decoding context</param>
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		#endregion
	}
}
namespace NORRIRA.Decoder.Messages.OnDeviceDiag
{
	/// <summary>
	/// IDecoderMessage for identification of 'Diag Disconnect Request' Messages
	/// </summary>
	[Serializable]
	[System.ComponentModel.DisplayName("Diag Disconnect Request")]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceDiagDisconnectRequest)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {17, 1}, typeof(OnDeviceDiagMessage))]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class OnDeviceDiagDisconnctRequest : OnDeviceDiagMessage
	{
		#region Constructors for the message
		/// <summary>
		/// Identification of 'Diag Disconnect Request' Messages
		/// </summary>
		protected static new DataModel.Message IdentifyMessage (Framework.MessageIdentification.HierarchyManager manager,
			DataModel.Cursor cursor, DataModel.Frame data, Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceDiagDisconnctRequest));
		}
		/// <summary>
		/// Creation of 'Diag Disconnect Request' Messages
		/// </summary>
		protected static new DataModel.Message CreateMessage (IdentityRepository.MessageIdentity identity, DataModel.Frame data)
		{
			return new OnDeviceDiagDisconnctRequest(identity, data);
		}
		#endregion
		#region Constructor
		/// <summary>
		/// Constructor for Diag Disconnect Request Message
		/// </summary>
		protected OnDeviceDiagDisconnctRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
		#endregion
		#region Decode
		/// <summary>
		/// Decode 'Diag Disconnect Request' Messages
		/// </summary>
		/// <param name="frame">byte[]</param>
		/// <param name="cursor">Current postion in byte[]</param>
		/// <param name="context">Decoding context</param>
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		#endregion
	}

}
namespace NORRIRA.Decoder.Messages.OnDeviceDiag
{
	/// <summary>
	/// IDecoderMessage for identification of 'Diag Disconnect Response Success' Messages
	/// </summary>
	[Serializable]
	[System.ComponentModel.DisplayName("Diag Disconnect Response Success")]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceDiagDisconnectResponseSuccess)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {17, 2}, typeof(OnDeviceDiagMessage))]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class OnDeviceDiagDisconnctResponseSuccess : OnDeviceDiagMessage
	{
		#region Constructors for the message
		/// <summary>
		/// Identification of 'Diag Disconnect Response Success' Messages
		/// </summary>
		protected static new DataModel.Message IdentifyMessage (Framework.MessageIdentification.HierarchyManager manager,
			DataModel.Cursor cursor, DataModel.Frame data, Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceDiagDisconnctResponseSuccess));
		}
		/// <summary>
		/// Creation of 'Diag Disconnect Response Success' Messages
		/// </summary>
		protected static new DataModel.Message CreateMessage (IdentityRepository.MessageIdentity identity, DataModel.Frame data)
		{
			return new OnDeviceDiagDisconnctResponseSuccess(identity, data);
		}
		#endregion
		#region Constructor
		/// <summary>
		/// Constructor for OnDeviceDiagDisconnctResponseSuccess
		/// </summary>
		protected OnDeviceDiagDisconnctResponseSuccess(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) 
		{
		}
		#endregion
		#region Decode
		/// <summary>
		/// Decode 'Diag Disconnect Response Success' Messages
		/// </summary>
		/// <param name="frame">byte[]</param>
		/// <param name="cursor">Current postion in byte[]</param>
		/// <param name="context">Decoding context</param>
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		#endregion
	}
}
