using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
	#region OnDeviceReserveServiceRequest
	/// <summary>
	/// Description available at 6.4.1.1, page 374 in Document 480-372-D1-BC
	/// </summary>
#if !CODE_ANALYSIS
	[ParentMessageAttribute(0x14, 0x01, typeof(GeneralOnDeviceMessage))]
#else
	[ParentMessageAttribute(new byte[] { 0x14, 0x01 }, typeof(GeneralOnDeviceMessage))]
#endif
	[MessageAttribute((MessageIdentity)34906)]
	[DisplayName("Reserve Service Request")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class OnDeviceReserveServiceRequest : GeneralOnDeviceMessage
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceReserveServiceRequest));
		}

		/// <summary>
		/// Creates an instance of this message type.
		/// </summary>
		/// <param name="identity">the message identification context</param>
		/// <param name="data">The frame from which the message is created.</params>
		/// <returns>an instance of this message type</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceReserveServiceRequest(identity, data);
		}

		/// <summary>
		/// Protected Constructor. All Messages inherit from Message, therefore this constructor is required. .
		/// </summary>
		/// <param name="identity">the message identification context</param>
		/// <param name="data">The frame from which the message is created.</params>
		protected OnDeviceReserveServiceRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Decoding Variables

		private ServiceId serviceReserveId;
		private ContextId contextReserveId;

		/// <summary>
		/// Property that identifies the Service ReserveState
		/// </summary>
		public ServiceId ServiceReserveId
		{
			get { return serviceReserveId; }
			internal set { serviceReserveId = value; }
		}

		/// <summary>
		/// Property that identifies the Context ReserveState
		/// </summary>
		public ContextId ContextReserveId
		{
			get { return contextReserveId; }
			internal set { contextReserveId = value; }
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
			
			this.ServiceReserveId = (ServiceId)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			this.ContextReserveId = (ContextId)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
		}

		#endregion
	}

	#endregion
}
