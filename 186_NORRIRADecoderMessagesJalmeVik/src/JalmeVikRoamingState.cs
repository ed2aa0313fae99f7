using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.JalmeVik
{
	/// <summary version="v8.00.09">
	///This message contains the current roaming state.
	///</summary>
	[System.Serializable, 
     Framework.MessageIdentification.MessageAttribute(MessageIdentity.JalmeVikRoamingState),
	System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
	ParentMessageAttribute(0x0000e402, typeof(JalmeVikMessage)),
	DisplayName("Roaming State Change Report")]
	public partial class JalmeVikRoamingState : JalmeVikMessage
	{
		private EJalmeVikRoamingState nRoamingstate;
		/// <summary>
		/// Identification ignores the cursor and context and always yields this type.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
		// The message identity manager registered IdentifyMessage as the message identifier for JalmeVikRoamingState messages. 
		//When we receive such a message, IdentifyMessage is called, giving us the opportunity to identify the type of the message within the family of messages that have been registered. 
		//Now that we have accomplished that, we will allow the decoder to create the message by returning DecodedMessage.InternalCreateMessage. 
		//There is one argument, the type of the message we just identified.

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(JalmeVikRoamingState));
		}

		/// <summary>
		/// The framework creates the message through this factory.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
		// This is where you instantiate the message. In the constructor you call the parent constructor with identity + data
			return new JalmeVikRoamingState(identity, data);
		}

		/// <summary version="v8.00.09">
		///Value JalmeVikRoamingState.RoamingState (EJalmeVikRoamingState).
		///</summary>
		public EJalmeVikRoamingState RoamingState
		{
			get { return nRoamingstate; }
			internal set { nRoamingstate = value; }
		}

		protected JalmeVikRoamingState(MessageIdentity identity, Frame data) : base(identity, data) {}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		// Let's not forget to call the base class method implementation. If not, nothing decodes
			base.DecodeMessage(frame, cursor, context);
			// Unlike the other reports, this field is read big-endian through an unsigned reader,
			// with an extra argument of 8. The casts to int and then to the enum check nothing. In
			// the default unchecked context 0xFFFFFFFF becomes -1, and a number with no named
			// member is stored as it is.
			RoamingState = (EJalmeVikRoamingState)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
		}
	}
}
