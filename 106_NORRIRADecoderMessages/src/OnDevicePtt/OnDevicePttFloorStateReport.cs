using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
	/// <summary>
	/// Decoded message: PTT Floor State Report.
	/// </summary>
	[Message(MessageIdentity.OnDevice_PttFloorStateReport)]
	[ParentMessage(new Byte[] { 17, 4 }, typeof (OnDevicePttMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PTT Floor State Report")]
	[Serializable]
	public class OnDevicePttFloorStateReport : OnDevicePttMessage
	{

		#region Dynamic Fields
		PttFloorState floorStateEvent;
		Int64 callId;
		UInt16 reasonLength;
		IeAsciiString_NullTerminated optionalReason;
		UInt16 speakerLength;
		IeAsciiString_NullTerminated optionalSpeaker;
		#endregion

        /// <summary>
		/// <b>Internal only.</b> Share property of type
		/// <see cref="PttFloorState"/> to be included in decode message.
		/// </summary>
        public PttFloorState FloorStateEvent
		{
            get { return floorStateEvent; }
            internal set { floorStateEvent = value; }
		}
		/// <summary>
		/// <b>Internal only.</b> Share property of type Int64 to be included in decode message.
		/// </summary>
		public Int64 CallId
		{
			get { return callId; }
			internal set { callId = value; }
		}
		/// <summary>
		/// <b>Internal only.</b> Share property of type UInt16 to be included in decode message.
		/// </summary>
		public UInt16 ReasonLength
		{
			get { return reasonLength; }
			internal set { reasonLength = value; }
		}
		/// <summary>
		/// <b>Internal only.</b> Share property of type
		/// <see cref="IeAsciiString_NullTerminated"/> to be included in
		/// decode message.
		/// </summary>
		public IeAsciiString_NullTerminated OptionalReason
		{
			get { return optionalReason; }
			internal set { optionalReason = value; }
		}
		/// <summary>
		/// <b>Internal only.</b> Share property of type UInt16 to be included in decode message.
		/// </summary>
		public UInt16 SpeakerLength
		{
			get { return speakerLength; }
			internal set { speakerLength = value; }
		}
		/// <summary>
		/// <b>Internal only.</b> Share property of type
		/// <see cref="IeAsciiString_NullTerminated"/> to be included in
		/// decode message.
		/// </summary>
		public IeAsciiString_NullTerminated OptionalSpeaker
		{
			get { return optionalSpeaker; }
			internal set { optionalSpeaker = value; }
		}
		/// <summary>
		/// <b>Internal only.</b> Perform identification of messages; called
		/// by framework.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
			MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (OnDevicePttFloorStateReport));
		}

		/// <summary>
		/// <b>Internal only.</b> Create message instance; called by framework.
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDevicePttFloorStateReport(identity, data);
		}

		/// <summary>
		/// <b>Internal only.</b> Constructor.
		/// </summary>
		protected OnDevicePttFloorStateReport(MessageIdentity identity, Frame data)
			: base(identity, data)
		{}

		/// <summary>
		/// <b>Internal only.</b> Perform decoding of message; called by framework.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			FloorStateEvent = (PttFloorState)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
			CallId = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
			ReasonLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (ReasonLength > 0)
			{
				IeAsciiString_NullTerminated optionalReason = new IeAsciiString_NullTerminated();
				optionalReason.Decode(frame, cursor, context);
				OptionalReason = optionalReason;
			}
			SpeakerLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (SpeakerLength > 0)
			{
				IeAsciiString_NullTerminated optionalSpeaker = new IeAsciiString_NullTerminated();
				optionalSpeaker.Decode(frame, cursor, context);
				OptionalSpeaker = optionalSpeaker;
			}
		}

	}
}
