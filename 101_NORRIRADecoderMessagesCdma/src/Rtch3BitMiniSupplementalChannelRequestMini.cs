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
	/// Supplemental Channel Request Mini Message
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	[Message(MessageIdentity.Rtch3BitMiniSupplementalChannelRequestMini)]
	[DisplayName("Supplemental Channel Request Mini Message")]
	[ParentMessage(1, typeof(Layer3Rtch3BitMiniMessage))]
	public class Rtch3BitMiniSupplementalChannelRequestMini : Layer3Rtch3BitMiniMessage
	{
		#region IdentifyMessage
		/// <summary>
		/// Identify if the incoming message is a <see cref="Rtch3BitMiniSupplementalChannelRequestMini"/>.
		/// </summary>
		/// <remarks>
		/// This is the Message Factory.
		/// </remarks>
		/// <param name="manager"></param>
		/// <param name="cursor"></param>
		/// <param name="data"></param>
		/// <param name="context"></param>
		/// <returns>
		/// An RTCH &#34;Supplemental Channel Request Mini Message&#34; message instance or <see langword="null"/> if it is of another type.
		/// </returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Rtch3BitMiniSupplementalChannelRequestMini));
		}
		#endregion

		#region CreateMessage
		/// <summary>
		/// The message factory method to construct <see cref="Rtch3BitMiniSupplementalChannelRequestMini"/> messages.
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="data"></param>
		/// <returns>An instance of the <see cref="Rtch3BitMiniSupplementalChannelRequestMini"/> class.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
		{
			return new Rtch3BitMiniSupplementalChannelRequestMini(identity, data);
		}
		#endregion

		#region Constructor
		/// <remarks>
		/// The constructor is protected to ensure that only the message factory can create new messages.
		/// </remarks>
		protected Rtch3BitMiniSupplementalChannelRequestMini(MessageIdentity identity, Frame data) : base(identity, data)
		{
			// All parameters are passed to the super class
		}
		#endregion

		#region Data
        private UInt16 fkf;
		#endregion

		#region Parameters
		/// <summary>REQ_BLOB</summary>
		public UInt16 REQ_BLOB
		{
			get
            {
                return fkf;
            }

			internal set
			{
                fkf = value;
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

			REQ_BLOB = (UInt16)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
		#endregion
	}
}
