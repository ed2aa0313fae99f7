using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.JalmeVik
{
	/// <summary version="v8.00.09">
	///This message contains the WCDMA signal strength.
	///</summary>
	[System.Serializable, 
     Framework.MessageIdentification.MessageAttribute(MessageIdentity.JalmeVikWcdmaSignalStrength),
	System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
	ParentMessageAttribute(0x0000e40b, typeof(JalmeVikMessage)),
	DisplayName("WCDMA Signal Strength Change Report")]
	public class JalmeVikWcdmaSignalStrength : JalmeVikMessage
	{
		private int nWcdmaRssi;
		/// <summary>
		/// As in the sibling reports, identification ignores the cursor and context and always
		/// yields this type.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
		// The message identity manager registered IdentifyMessage as the message identifier for JalmeVikWcdmaSignalStrength messages. 
		//When we receive such a message, IdentifyMessage is called, giving us the opportunity to identify the type of the message within the family of messages that have been registered. 
		//Now that we have accomplished that, we will allow the decoder to create the message by returning DecodedMessage.InternalCreateMessage. 
		//There is one argument, the type of the message we just identified.

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(JalmeVikWcdmaSignalStrength));
		}

		/// <summary>
		/// The constructor is protected, so this is how the framework creates the message.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
		// This is where you instantiate the message. In the constructor you call the parent constructor with identity + data
			return new JalmeVikWcdmaSignalStrength(identity, data);
		}

		protected JalmeVikWcdmaSignalStrength(MessageIdentity identity, Frame data)
			:
			base(identity, data)
		{
		}

		/// <summary version="v8.00.09">
		///Value JalmeVikWcdmaSignalStrength.WcdmaRssi (int).
		///</summary>
		public int WcdmaRssi
		{
			get { return nWcdmaRssi; }
			// The setter is internal, so only code in this assembly assigns the value.
			internal set { nWcdmaRssi = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		// Let's not forget to call the base class method implementation. If not, nothing decodes
			base.DecodeMessage(frame, cursor, context);
			// This is one signed 32-bit little-endian value, four bytes after the parent's fields.
			// The sign is kept: the bytes F6 FF FF FF give -10.
			WcdmaRssi = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
		}
	}
}
