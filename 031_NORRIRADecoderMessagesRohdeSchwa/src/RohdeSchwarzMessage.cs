/*
 * Declares the child of RohdeSchwarzBaseMessage registered with message identity 0. Its
 * identification first lets the hierarchy search below this type for a more specific message. If
 * nothing claims the frame, it creates an instance of this type. Its decode overload reads
 * nothing.
 */
#region Imported types

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System;
using System.Resources;

#endregion

namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
	#region RohdeSchwarzMessage

	[Serializable]
	[Message(0)]
	[ParentMessage(true, typeof(RohdeSchwarzBaseMessage))]
	public class RohdeSchwarzMessage : RohdeSchwarzBaseMessage
	{
		#region Methods

		/// <summary>
		/// The new modifier hides the base identification. dataFrame stays null for non-data frames
		/// and is passed on as is.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			DataFrame dataFrame = frame as DataFrame;

			Message message = null;

			//------------------------------------------------------------
			// Now let the base implementation have its chance to claim the message
			//------------------------------------------------------------		
			message = InternalIdentifyMessage(manager, frame, cursor, typeof(NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzMessage), context, null);
			// When no descendant claims the frame, this type itself is created from the data
			// frame.
			if (message == null)
				message = InternalCreateMessage(manager, dataFrame, typeof(NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzMessage));

			return message;
		}
		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzMessage(identity, frame);
		}
		/// <summary>
		/// The override is empty, so decoding this message reads no fields from the frame.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
		}
		#endregion
		#region Constructors

		protected RohdeSchwarzMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{
		}
		#endregion
	}
	#endregion
}
