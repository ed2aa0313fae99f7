using System;
using System.Text;

using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.OnDeviceIPRecording
{
	/// <summary>
	/// Parent message for On Device IP Recording messages.
	/// </summary>
#if !CODE_ANALYSIS
	[ParentMessageAttribute(0x2, typeof(GenericOnDeviceMessage))]
#else
	[ParentMessageAttribute((byte)2, typeof(GenericOnDeviceMessage))]
#endif
	[MessageAttribute((MessageIdentity)0)]
	[MessagePath("Debug;OnDevice;IPRecording")]
	[Serializable]
	public class OnDeviceIPRecordingMessage : GenericOnDeviceMessage
	{
		#region Constructor

		/// <summary>
		/// Protected Constructor. All Messages inherit from Message, therefore this constructor is required. 
		/// </summary>
		/// <param name="identity">the message identification context</param>
		/// <param name="data">The frame from which the message is created.</params>
		protected OnDeviceIPRecordingMessage(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Identity
		
		/// <summary>
		/// Identifies the message, whether it be this message
		/// or one of it's subclasses
		/// </summary>
		/// <param name="manager">instance of the HierarchyManager</param>
		/// <param name="cursor">The cursor to the data position of where the possible message exists</param>
		/// <param name="data">Actual data container/param>
		/// <param name="context">The context containing the message frame.</param>
		/// <returns></returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification="Parameter not needed but signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{           
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceIPRecordingMessage));
		}

		/// <summary>
		/// Creates an instance of this message type.
		/// </summary>
		/// <param name="identity">the message identification context</param>
		/// <param name="frame">The frame from which the message is created.</param>
		/// <returns>an instance of this message type</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new OnDeviceIPRecordingMessage(identity, frame);
		}
		#endregion
	}
}
