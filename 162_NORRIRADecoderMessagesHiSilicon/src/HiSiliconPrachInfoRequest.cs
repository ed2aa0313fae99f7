namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using System.Linq;
	using System.Text;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Diagnostics;
	using NORRIRA.Decoder.Messages.L3Eps;
	using DataBitConverter = DataModel.DataBitConverter;
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.Sip;
	using NORRIRA.IdentityRepository;
using System.ComponentModel;
				using NORRIRA.Decoder.Messages.SharedUtility;
	/// <summary>
	/// Represents the decoded HiSilicon PRACH Info Request
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity) 0xFF69)]
	[ParentMessage(525, typeof (HiSiliconCommandRequestMessage))]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	[DisplayName("PRACH Info Request")]
	public class HiSiliconPrachInfoRequest : HiSiliconCommandRequestMessage
	{
		private uint messageId;

		private StartSwitch16 startSwitch;

		/// <summary> Called to identify a new message </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			Message message = DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconPrachInfoRequest));
			return message;
		}

		/// <summary> Called from MessageFactory to create an instance of this Message </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconPrachInfoRequest(identity, data);
		}

		/// <summary>
		/// Initializes the message from the given <paramref name="identity"/> and <paramref name="data"/>.
		/// </summary>
		/// <param name="identity">The unique message identifier.</param>
		/// <param name="data">The binary frame.</param>
		protected HiSiliconPrachInfoRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Gets or sets the MessageId
		/// </summary>
		public uint MessageId
		{
			get
			{
				return messageId;
			}

			internal set
			{
				messageId = value;
			}
		}

		/// <summary>
		/// Gets or sets the StartSwitch
		/// </summary>
		public StartSwitch16 StartSwitch
		{
			get
			{
				return startSwitch;
			}

			internal set
			{
				startSwitch = value;
			}
		}

		/// <summary>
		/// Decodes the message from the given <paramref name="frame"/> and <paramref name="cursor"/>.
		/// </summary>
		/// <param name="frame">The binary frame.</param>
		/// <param name="cursor">The cursor to the binary data.</param>
		/// <param name="context">The decoding context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// Property MessageId
			MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// Property StartSwitch
			StartSwitch = (StartSwitch16)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			cursor.Move(16);
		}
	}
}
