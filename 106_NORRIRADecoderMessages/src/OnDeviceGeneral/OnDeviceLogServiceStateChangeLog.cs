using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
	#region OnDeviceLogServiceStateChangeLog
	/// <summary><p>
	/// Description available at 6.4.3.1, page 376 in Document 480-372-D1-BC
	/// </p>
	/// </summary>
#if !CODE_ANALYSIS
	[ParentMessageAttribute(0x10, 0x04, typeof(GeneralOnDeviceMessage))]
#else
	[ParentMessageAttribute(new byte[] { 0x10, 0x04 }, typeof(GeneralOnDeviceMessage))]
#endif
	[MessageAttribute((MessageIdentity)34931)]
	[MessagePath("Mode Reports;OnDevice;General")]
	[DisplayName("Service State Change Log")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class OnDeviceLogServiceStateChangeLog : GeneralOnDeviceMessage
	{
		#region Identification

		/// <summary>
		/// Identifies the message, whether it be this message
		/// or one of its superclasses
		/// </summary>
		/// <param name="manager">instance of the HierarchyManager</param>
		/// <param name="cursor">The cursor to the data position of where the possible message exists</param>
		/// <param name="data">Actual data container/param>
		/// <param name="context">the message identification context</param>
		/// <returns>The identified message or if unable UnknownMessage</returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceLogServiceStateChangeLog));
		}

		/// <summary>
		/// Creates an instance of this message type.
		/// </summary>
		/// <param name="identity">the message identification context</param>
		/// <param name="data">The frame from which the message is created.</params>
		/// <returns>an instance of this message type</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceLogServiceStateChangeLog(identity, data);
		}

		/// <summary>
		/// Protected Constructor. All Messages inherit from Message, therefore this constructor is required. .
		/// </summary>
		/// <param name="identity">the message identification context</param>
		/// <param name="data">The frame from which the message is created.</params>
		protected OnDeviceLogServiceStateChangeLog(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Decoding Variables

		private ServiceId serviceStateId;
		private ContextId contextStateId;
		private State newState;

		/// <summary>
		/// Property that identifies the Service
		/// </summary>
		public ServiceId ServiceStateId
		{
			get { return serviceStateId; }
			internal set { serviceStateId = value; }
		}

		/// <summary>
		/// Property that identifies the Context
		/// </summary>
		public ContextId ContextStateId
		{
			get { return contextStateId; }
			internal set { contextStateId = value; }
		}

		/// <summary>
		/// Property that identifies the new State
		/// </summary>
		public State NewState
		{
			get { return newState; }
			internal set { newState = value; }
		}

		#endregion

		#region Decoding Methods

		/// <summary>
		/// Decodes the bytes that correspond to this message into
		/// the appropriate variables.
		/// </summary>
		/// <param name="frame">The frame from which to read the bytes</param>
		/// <param name="cursor">The cursor containing this message's position</param>
		/// <param name="context">Context of the frame</param>
		internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			this.ServiceStateId = (ServiceId)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			this.ContextStateId = (ContextId)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			this.NewState = (State)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);   //4 bit skipped for reserve, Data is 4 bits as "low-nibble"
		}

		#endregion
	}

	#endregion
}
#pragma warning restore 1591
