using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.JalmeVik
{
	/// <summary version="v8.00.09">
	///This message identifies a call dropped in the event of MO voice cal.
	///</summary>
	[System.Serializable, 
     Framework.MessageIdentification.MessageAttribute(MessageIdentity.JalmeVikVoiceMOCallDropped),
	System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
	ParentMessageAttribute(0x0000e40e, typeof(JalmeVikMessage)),
	DisplayName("Voice MO Call Dropped Report")]
	public class JalmeVikVoiceMOCallDropped : JalmeVikMessage
	{
		private int nRetries;
		/// <summary>
		/// Identification ignores the cursor and context, so every frame routed here becomes this
		/// type.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
		// The message identity manager registered IdentifyMessage as the message identifier for JalmeVikVoiceMOCallDropped messages. 
		//When we receive such a message, IdentifyMessage is called, giving us the opportunity to identify the type of the message within the family of messages that have been registered. 
		//Now that we have accomplished that, we will allow the decoder to create the message by returning DecodedMessage.InternalCreateMessage. 
		//There is one argument, the type of the message we just identified.

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(JalmeVikVoiceMOCallDropped));
		}

		/// <summary>
		/// The constructor is protected, so the framework creates the message through this factory.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
		// This is where you instantiate the message. In the constructor you call the parent constructor with identity + data
			return new JalmeVikVoiceMOCallDropped(identity, data);
		}

		protected JalmeVikVoiceMOCallDropped(MessageIdentity identity, Frame data)
			:
			base(identity, data)
		{
		}

		/// <summary version="v8.00.09">
		///Value JalmeVikVoiceMOCallDropped.Retries (int).
		///</summary>
		public int Retries
		{
			get { return nRetries; }
			// The setter is internal, so outside the assembly the count is read-only.
			internal set { nRetries = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		// Let's not forget to call the base class method implementation. If not, nothing decodes
			base.DecodeMessage(frame, cursor, context);
			// This is a signed 32-bit little-endian value, four bytes after the parent's fields.
			// Nothing bounds it, so the bytes FF FF FF FF come through as -1.
			Retries = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
		}
	}
}
