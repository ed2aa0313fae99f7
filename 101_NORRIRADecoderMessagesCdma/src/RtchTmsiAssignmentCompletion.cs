using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// TMSI Assignment Completion
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	[Message(MessageIdentity.RtchTmsiAssignmentCompletion)]
	[DisplayName("TMSI Assignment Completion")]
	[ParentMessage(17, typeof(Layer3RtchMessage))]
	public class RtchTmsiAssignmentCompletion : Layer3RtchMessage
	{
		#region IdentifyMessage
		/// <summary>
		/// Identify if the incoming message is a <see cref="RtchTmsiAssignmentCompletion"/>.
		/// </summary>
		/// <remarks>
		/// This is the Message Factory.
		/// </remarks>
		/// <param name="manager"></param>
		/// <param name="cursor"></param>
		/// <param name="data"></param>
		/// <param name="context"></param>
		/// <returns>
		/// An RTCH &#34;TMSI Assignment Completion&#34; message instance or <see langword="null"/> if it is of another type.
		/// </returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchTmsiAssignmentCompletion));
		}
		#endregion

		#region CreateMessage
		/// <summary>
		/// The message factory method to construct <see cref="RtchTmsiAssignmentCompletion"/> messages.
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		/// <returns>An instance of the <see cref="RtchTmsiAssignmentCompletion"/> class.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
		{
			return new RtchTmsiAssignmentCompletion(identity, data);
		}
		#endregion

		#region Constructor
		/// <remarks>
		/// The constructor is protected to ensure that only the message factory can create new messages.
		/// </remarks>
		protected RtchTmsiAssignmentCompletion(MessageIdentity identity, Frame data) : base(identity, data)
		{
			// All parameters are passed to the super class
		}
		#endregion

		#region Data
        private IeConditionalCdmaLayer2RtchHeader fko;
        private IeConditionalCrc16Bits fkp;
		#endregion

		#region Parameters
		/// <summary>: Conditional CDMA Layer 2 RTCH Header(Optional)</summary>
		public IeConditionalCdmaLayer2RtchHeader layer2Block
		{
			get
			{
				return fko;
			}

			internal set
			{
				fko = value;
			}
		}

		/// <summary>Conditional CRC (16 bits)(Optional)</summary>
		public IeConditionalCrc16Bits CRC
		{
			get
			{
				return fkp;
			}

			internal set
			{
				fkp = value;
			}
		}
		#endregion

		#region DecodeMessage
		/// <summary>
		/// Decode the contents of the message.
		/// </summary>
		/// <param name="frame">The container of the <paramref name="cursor"/>.</param>
		/// <param name="cursor">The current position in the data where the message starts.</param>
		/// <param name="context">Information given to the message from the parent.</param>
		#pragma warning disable 628
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));

			try // Bit-limit try
			{
				IeConditionalCdmaLayer2RtchHeader tmpLayer2block = new IeConditionalCdmaLayer2RtchHeader();
				tmpLayer2block.Decode(frame, cursor, context);
				layer2Block = tmpLayer2block;
			} // Bit-limit try
			finally
			{
				cursor.PopBitLimit();
			}
            IeConditionalCrc16Bits tmpCRC = new IeConditionalCrc16Bits();
            tmpCRC.Decode(frame, cursor, context);
			CRC = tmpCRC;
		}
		#endregion
	}
}
