using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.JalmeVik
{
	/// <summary version="v8.00.09">
	///This message contains the EVDO signal strength.
	///</summary>
	[System.Serializable, 
     Framework.MessageIdentification.MessageAttribute(MessageIdentity.JalmeVikEvdoSignalStrength),
	System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
	ParentMessageAttribute(0x0000e409, typeof(JalmeVikMessage)),
	DisplayName("EVDO Signal Strength Change Report")]
	public class JalmeVikEvdoSignalStrength : JalmeVikMessage
	{
		private int nEvdoRxPwr;
		private int nEvdoEcIo;
		private int nEvdoSnr;
		/// <summary>
		/// Identification ignores the cursor and context, so every frame routed here becomes this
		/// type.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
		// The message identity manager registered IdentifyMessage as the message identifier for JalmeVikEvdoSignalStrength messages. 
		//When we receive such a message, IdentifyMessage is called, giving us the opportunity to identify the type of the message within the family of messages that have been registered. 
		//Now that we have accomplished that, we will allow the decoder to create the message by returning DecodedMessage.InternalCreateMessage. 
		//There is one argument, the type of the message we just identified.

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(JalmeVikEvdoSignalStrength));
		}

		/// <summary>
		/// The constructor is protected, so the framework creates the message through this factory.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
		// This is where you instantiate the message. In the constructor you call the parent constructor with identity + data
			return new JalmeVikEvdoSignalStrength(identity, data);
		}

		protected JalmeVikEvdoSignalStrength(MessageIdentity identity, Frame data)
			:
			base(identity, data)
		{
		}

		/// <summary version="v8.00.09">
		///Value JalmeVikEvdoSignalStrength.EvdoRxPwr (int).
		///</summary>
		public int EvdoRxPwr
		{
			get { return nEvdoRxPwr; }
			// The setter is internal, so only decoding code in this assembly fills the value.
			internal set { nEvdoRxPwr = value; }
		}
		/// <summary version="v8.00.09">
		///Value JalmeVikEvdoSignalStrength.EvdoEcIo (int).
		///</summary>
		public int EvdoEcIo
		{
			get { return nEvdoEcIo; }
			internal set { nEvdoEcIo = value; }
		}
		/// <summary version="v8.00.09">
		///Value JalmeVikEvdoSignalStrength.EvdoSnr (int).
		///</summary>
		public int EvdoSnr
		{
			get { return nEvdoSnr; }
			internal set { nEvdoSnr = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		// Let's not forget to call the base class method implementation. If not, nothing decodes
			base.DecodeMessage(frame, cursor, context);
			// Three signed 32-bit little-endian values are read through one cursor, twelve bytes
			// in all after the parent's fields. The line order is the frame order. Swapping two
			// lines swaps the values without any error, because all three have the same size and
			// type.
			EvdoRxPwr = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			EvdoEcIo = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			EvdoSnr = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
		}
	}
}
