using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.JalmeVik
{
	/// <summary version="v8.00.09">
	///This message contains the current serving BTS cell location.
	///</summary>
	[System.Serializable, 
     Framework.MessageIdentification.MessageAttribute(MessageIdentity.JalmeVikWcdmaCellLocation),
	System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
	ParentMessageAttribute(0x0000e406, typeof(JalmeVikMessage)),
	DisplayName("WCDMA Cell Location Change Report")]
	public class JalmeVikWcdmaCellLocation : JalmeVikMessage
	{
		/// <summary>
		/// Five int fields, each a signed 32-bit little-endian value, take 20 bytes after the
		/// parent's fields.
		/// </summary>
		private int nWcdmaGalsaren;
		private int nWcdmaMnc;
		private int nWcdmaLac;
		private int nWcdmaCi;
		private int nWcdmaSc;
		/// <summary>
		/// Identification ignores the cursor and context, so every frame routed here becomes this
		/// type.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
		// The message identity manager registered IdentifyMessage as the message identifier for JalmeVikWcdmaCellLocation messages. 
		//When we receive such a message, IdentifyMessage is called, giving us the opportunity to identify the type of the message within the family of messages that have been registered. 
		//Now that we have accomplished that, we will allow the decoder to create the message by returning DecodedMessage.InternalCreateMessage. 
		//There is one argument, the type of the message we just identified.

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(JalmeVikWcdmaCellLocation));
		}

		/// <summary>
		/// The constructor is protected, so the framework creates the message through this factory.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
		// This is where you instantiate the message. In the constructor you call the parent constructor with identity + data
			return new JalmeVikWcdmaCellLocation(identity, data);
		}

		protected JalmeVikWcdmaCellLocation(MessageIdentity identity, Frame data)
			:
			base(identity, data)
		{
		}

		/// <summary version="v8.00.09">
		///Value JalmeVikWcdmaCellLocation.WcdmaGalsaren (int).
		///</summary>
		public int WcdmaGalsaren
		{
			get { return nWcdmaGalsaren; }
			// The setter is internal, so outside the assembly the value is read-only.
			internal set { nWcdmaGalsaren = value; }
		}
		/// <summary version="v8.00.09">
		///Value JalmeVikWcdmaCellLocation.WcdmaMnc (int).
		///</summary>
		public int WcdmaMnc
		{
			get { return nWcdmaMnc; }
			internal set { nWcdmaMnc = value; }
		}
		/// <summary version="v8.00.09">
		///Value JalmeVikWcdmaCellLocation.WcdmaLac (int).
		///</summary>
		public int WcdmaLac
		{
			get { return nWcdmaLac; }
			internal set { nWcdmaLac = value; }
		}
		/// <summary version="v8.00.09">
		///Value JalmeVikWcdmaCellLocation.WcdmaCi (int).
		///</summary>
		public int WcdmaCi
		{
			get { return nWcdmaCi; }
			internal set { nWcdmaCi = value; }
		}
		/// <summary version="v8.00.09">
		///Value JalmeVikWcdmaCellLocation.WcdmaSc (int).
		///</summary>
		public int WcdmaSc
		{
			get { return nWcdmaSc; }
			internal set { nWcdmaSc = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		// Let's not forget to call the base class method implementation. If not, nothing decodes
			base.DecodeMessage(frame, cursor, context);
			// The reads share one cursor, and their order matches the frame: galsaren, mnc, lac, ci,
			// sc. A misplaced line silently shifts every later value, because each field is the
			// same size. For example, the bytes 39 30 00 00 give 12345 for any of them.
			WcdmaGalsaren = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			WcdmaMnc = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			WcdmaLac = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			WcdmaCi = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			WcdmaSc = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
		}
	}
}
