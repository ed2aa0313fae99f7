using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.OnDeviceIPRecording
{
	#region OnDeviceIPRecordingStopRequest
	/// <summary>
	/// Description available at 6.15.2.3, page 407 in Document 480-372-D1-BC
	/// </summary>
#if !CODE_ANALYSIS
	[ParentMessageAttribute(0x12, 0x01, typeof(OnDeviceIPRecordingMessage))]
#else
	[ParentMessageAttribute(new byte[] { 0x12, 0x01 }, typeof(OnDeviceIPRecordingMessage))]
#endif
	[MessageAttribute((MessageIdentity)34913 + 930)]
	[MessagePath("Mode Reports;OnDevice;IPRecording")]
	[DisplayName("IP Recording Stop Request")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class OnDeviceIPRecordingStopRequest : OnDeviceIPRecordingMessage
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceIPRecordingStopRequest));
		}

		/// <summary>
		/// Creates an instance of this message type.
		/// </summary>
		/// <param name="identity">the message identification context</param>
		/// <param name="data">The frame from which the message is created.</params>
		/// <returns>an instance of this message type</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceIPRecordingStopRequest(identity, data);
		}

		/// <summary>
		/// Protected Constructor. All Messages inherit from Message, therefore this constructor is required. 
		/// </summary>
		/// <param name="identity">the message identification context</param>
		/// <param name="data">The frame from which the message is created.</params>
		protected OnDeviceIPRecordingStopRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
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
		}

		#endregion
	}

	#endregion

#pragma warning restore 1591
}
