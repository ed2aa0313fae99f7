#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Internal
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Linq;
	using System.Text;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Messages.Tup;
	using NORRIRA.IdentityRepository;

	/// <summary>
	/// Class MtuFilemarkUnicode.
	/// Implements the <see cref="NORRIRA.Decoder.Messages.Internal.InternalMtuMessage" />
	/// </summary>
	/// <seealso cref="NORRIRA.Decoder.Messages.Internal.InternalMtuMessage" />
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.MtuFilemarkUnicode)]
	[DisplayName("Filemark")]
	[ParentMessage(61460, typeof(InternalMtuMessage))]
	public class MtuFilemarkUnicode : InternalMtuMessage
	{
        /// <summary>
        /// The text
        /// </summary>
		private NORRIRA.Decoder.Messages.SharedUtility.IeTextString_UCS2 text__;

		/// <summary>
		/// Identifies the message.
		/// </summary>
		/// <param name="manager">The manager.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="data">The data.</param>
		/// <param name="context">The context.</param>
		/// <returns>The message; otherwise null.</returns>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(MtuFilemarkUnicode));
		}

		/// <summary>
		/// Creates the message.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
		/// <returns>The message.</returns>
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new MtuFilemarkUnicode(identity, data);
		}

		/// <summary>
		/// Prevents a default instance of the <see cref="MtuFilemarkUnicode" /> class from being created.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame.</param>
		protected MtuFilemarkUnicode(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
		}

		/// <summary>
		/// Gets the text.
		/// </summary>
		/// <value>The text.</value>
		public NORRIRA.Decoder.Messages.SharedUtility.IeTextString_UCS2 text
		{
			get
			{
				return text__;
			}

			internal set
			{
                text__ = value;
			}
		}

		/// <summary>
		/// Decodes the message.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			
			base.DecodeMessage(frame, cursor, context);

			NORRIRA.Decoder.Messages.SharedUtility.IeTextString_UCS2 textValue = new NORRIRA.Decoder.Messages.SharedUtility.IeTextString_UCS2();
			textValue.Decode(frame, cursor, context, (byte)(cursor.BitsLeft / 8));
			text = textValue;
		}
	}
}


#pragma warning restore 1591
