using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{
	/// <summary>
	/// The VIAMessage class is used to parse a VIA internal
	/// frame. This contains some sublayer ETS 
	/// messages
	/// </summary>
	[Message(MessageIdentity.VIAErrorFrame)]
	[ParentMessage(0, typeof(DecodedMessage))]
	[MessagePath("Mode Reports;VIA")]
	[Serializable]
	public class VIAMessage : DecodedMessage
	{
		private bool isDecodeMessageCallChainComplete;

		/// <summary>
		/// Initializes a new instance of the VIAMessage class.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="frame">The frame to decode.</param>
		protected VIAMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}

		/// <summary>
		/// This is the main decode method of this message class and is where the elements unique to this message 
		/// are decoded.
		/// Implementations of this method must set IsDecodeMessageCallChainComplete to true before it ends.
		/// </summary>
		/// <param name="frame">The frame to decode.</param>
		/// <param name="cursor">The cursor to use during decoding.</param>
		/// <param name="context">The context for the current decoding call chain.</param>
		protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			if (cursor == null)
			{
				throw new ArgumentNullException(FrameworkConstants.cursorParameterName);
			}
			cursor.BitPosition += 8;
			IsDecodeMessageCallChainComplete = true;
		}

		/// <summary>
		/// Looks at the supplied frame and determines if it is of this message type.
		/// </summary>
		/// <param name="manager">The hierarchy manager instance that is doing the identification.</param>
		/// <param name="cursor">The cursor to track the identification process.</param>
		/// <param name="frame">The frame to identify.</param>
		/// <param name="context">The context for the current identification call chain.</param>
		/// <returns>The message if it is of this type, otherwise null.</returns>
		[SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			DataFrame dataFrame = frame as DataFrame;
			if (dataFrame != null && dataFrame.Length >= 2)
			{
				if (cursor == null)
				{
					cursor = new Cursor<Byte>(dataFrame.Length, false);
				}
			}
			else
			{
				return null;
			}

			int groupCode = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

			Message message;
			if (groupCode == 2)
			{
				GenericInternalIdentificationContext internalIdentificationContext = new GenericInternalIdentificationContext(context, CreateMessage(MessageIdentity.Unknown, frame));
				internalIdentificationContext.PayloadStart = cursor.BitPosition;
				context.SetActiveRelayedDecoderRootType(typeof(GenericInternalMessage));
				message = GenericInternalMessage.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, internalIdentificationContext, typeof(GenericInternalMessage));
			}
			else
			{
				message = InternalIdentifyMessage(manager, frame, cursor, typeof(VIAMessage), context, groupCode);
			}

			if (message == null)
			{
				message = InternalCreateMessage(manager, dataFrame, typeof(VIAMessage));
			}

			return message;
		}

		static protected Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new VIAMessage(identity, frame);
		}

		/// <summary>
		/// Decode the message and produce the paths.
		/// This method implements the DecodeMessage method that all DecodedMessages must implement.
		/// </summary>
		protected sealed override void DecodeMessage()
		{
			if (IsDecoded)
			{
				return;
			}

			DataFrame frame = (DataFrame)Frame;
			Cursor cursor = new Cursor<byte>(frame.Length, false);
			IsDecodeMessageCallChainComplete = false;
			this.DecodeMessage(frame, cursor, Context);

			// Check that decoding has in fact ended after a call or call chain to DecodeMessage.  If this
			// is not the case then this is considered a coding error.
			if (!IsDecodeMessageCallChainComplete)
			{
				throw new NotImplementedException("A call to DecodeMessage did not result in decoding being completed.  " +
					"This condition can result if a base message DecodeMessage method was not called.");
			}

			IsDecoded = true;
		}

		/// <summary>
		/// Gets or sets a value indicating whether the message 
		/// has finished with its call chain to  <see cref="DecodeMessage"/>.
		/// This is used to ensure that decoding actually ended after the call to DecodeMessage is called.
		/// </summary>
		private bool IsDecodeMessageCallChainComplete
		{
			get
			{
				return this.isDecodeMessageCallChainComplete;
			}

			set
			{
				this.isDecodeMessageCallChainComplete = value;
			}
		}
	}
}
