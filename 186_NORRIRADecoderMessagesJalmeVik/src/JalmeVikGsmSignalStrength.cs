using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.JalmeVik
{
	/// <summary version="v8.00.09">
	///This message contains the GSM signal strength.
	///</summary>
	[System.Serializable, 
     Framework.MessageIdentification.MessageAttribute(MessageIdentity.JalmeVikGsmSignalStrength),
	System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
	ParentMessageAttribute(0x0000e40a, typeof(JalmeVikMessage)),
	DisplayName("GSM Signal Strength Change Report")]
	public class JalmeVikGsmSignalStrength : JalmeVikMessage
	{
		private int nGsmrxlev;
		private int nGsmrxqual;
		/// <summary>
		/// Identification looks at neither the cursor nor the context. Every frame routed here
		/// becomes this type, with no further choice among subtypes.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
		// The message identity manager registered IdentifyMessage as the message identifier for JalmeVikGsmSignalStrength messages. 
		//When we receive such a message, IdentifyMessage is called, giving us the opportunity to identify the type of the message within the family of messages that have been registered. 
		//Now that we have accomplished that, we will allow the decoder to create the message by returning DecodedMessage.InternalCreateMessage. 
		//There is one argument, the type of the message we just identified.

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(JalmeVikGsmSignalStrength));
		}

		/// <summary>
		/// The constructor is protected, so the framework gets instances through this factory.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
		// This is where you instantiate the message. In the constructor you call the parent constructor with identity + data
			return new JalmeVikGsmSignalStrength(identity, data);
		}

		protected JalmeVikGsmSignalStrength(MessageIdentity identity, Frame data)
			:
			base(identity, data)
		{
		}

		/// <summary version="v8.00.09">
		///Value JalmeVikGsmSignalStrength.GsmRxLev (int).
		///</summary>
		public int GsmRxLev
		{
			get { return nGsmrxlev; }
			// The setter is internal, so outside this assembly the value is read-only.
			internal set { nGsmrxlev = value; }
		}
		/// <summary version="v8.00.09">
		///Value JalmeVikGsmSignalStrength.GsmRxQual (int).
		///</summary>
		public int GsmRxQual
		{
			get { return nGsmrxqual; }
			internal set { nGsmrxqual = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		// Let's not forget to call the base class method implementation. If not, nothing decodes
			base.DecodeMessage(frame, cursor, context);
			// Both values are signed 32-bit little-endian and share one cursor, so they are read
			// in frame order: rx level, then rx quality. They take eight bytes after the parent's
			// fields. For example, the bytes 2A 00 00 00 give 42.
			GsmRxLev = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			GsmRxQual = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
		}
	}
}
