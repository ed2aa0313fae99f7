using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
	/// <summary>
	/// Decoded message: PTT Request Floor Response Failure.
	/// </summary>
    [Message(MessageIdentity.OnDevice_PttRequestFloorResponseFailure)]
	[ParentMessage(new Byte[] { 20, 3 }, typeof (OnDevicePttMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PTT Request Floor Response Failure")]
	[Serializable]
	public class OnDevicePttRequestFloorResponseFailure : OnDevicePttMessage
	{

		#region Dynamic Fields
		UInt32 errorCode;
		PttFailureReason subCause;
		UInt16 reasonLength;
		IeAsciiString_NullTerminated optionalReason;
		#endregion

		/// <summary>
		/// <b>Internal only.</b> Share property of type UInt32 to be included in decode message.
		/// </summary>
		public UInt32 ErrorCode
		{
			get { return errorCode; }
			internal set { errorCode = value; }
		}
		/// <summary>
		/// <b>Internal only.</b> Share property of type
		/// <see cref="PttFailureReason"/> to be included in decode
		/// message.
		/// </summary>
		public PttFailureReason SubCause
		{
			get { return subCause; }
			internal set { subCause = value; }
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
		/// <b>Internal only.</b> Perform identification of messages; called
		/// by framework.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
			MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (OnDevicePttRequestFloorResponseFailure));
		}

		/// <summary>
		/// <b>Internal only.</b> Create message instance; called by framework.
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDevicePttRequestFloorResponseFailure(identity, data);
		}

		/// <summary>
		/// <b>Internal only.</b> Constructor.
		/// </summary>
		protected OnDevicePttRequestFloorResponseFailure(MessageIdentity identity, Frame data)
			: base(identity, data)
		{}

		/// <summary>
		/// <b>Internal only.</b> Perform decoding of message; called by framework.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			ErrorCode = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			SubCause = (PttFailureReason)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16));
			ReasonLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (ReasonLength > 0)
			{
				IeAsciiString_NullTerminated optionalReason = new IeAsciiString_NullTerminated();
				optionalReason.Decode(frame, cursor, context);
				OptionalReason = optionalReason;
			}
		}

	}
}
