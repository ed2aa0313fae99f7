using System;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// Reset Message 
	/// 
	/// 
	/// </summary>
	/// <remarks>
	/// <para>Source: This message is sent by an access terminal.</para>
	/// <para>Purpose: Access terminal initiates a reset of the stream by sending Reset message. Access network cannot send this message.</para>
	/// <para>Further description: 
	/// The access terminal initiates a reset of a stream by sending a Reset message. The stream is reset when the transmitter of the Reset message receives an acknowledgment message for the Reset message from the receiver.
	/// Upon acceptance of a Reset message by the access network, the access terminal relinquishes all Stream 2 (ApplicationSubtype = 0x0002) requests that are currently committed to the access network.
	/// </para>
	/// </remarks>
	[ParentMessage(new byte[]{ 0x17, 0x00}, typeof(EvdoSignalingMessage))]
	[Message((MessageIdentity)MessageIdentity.ResetMessageStream3ApplicationStream3)]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream3")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("Reset Message")]
	public class EvdoStream3ApplicationReset : EvdoSignalingMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context )
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream3ApplicationReset));
		}

		/// <summary>
		/// Create this message.
		/// </summary>
		protected static NORRIRA.DataModel.Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new EvdoStream3ApplicationReset(identity, data);
		}

		/// <summary>
		/// Message Constructor
		/// </summary>
		protected EvdoStream3ApplicationReset(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		/// <summary>
		/// Retrieves the current mesage layer 3 protocol being used.
		/// </summary>
		public override Layer3Protocol Protocol 
		{
			get
			{
				return Layer3Protocol.EvdoStream3;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
