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
	/// Xon Response Message 
	/// 
	/// 
	/// </summary>
	/// <remarks>
	/// <para>Source: This message is sent by an enhanced access network or an access terminal.</para>
	/// <para>Purpose: This message is sent by an enhanced access network or an access terminal to allow transmission of signaling messages on the reverse or forward link streams.</para>
	/// <para>Further description: This message is used to resume transmission of signaling messages on Stream_0. This message is sent by an enhanced access network or an access terminal in response to a Xoff message. It allows transmission of signaling messages on Stream_0. This message has no fields.</para>
	/// </remarks>
	[ParentMessage(new byte[]{ 0x14, 0x08}, typeof(EvdoSignalingMessage))]
	[Message((MessageIdentity)MessageIdentity.XonResponseMessageStream0ApplicationStream0)]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream0")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("Xon Response Message")]
	public class EvdoStream0ApplicationXonResponse : EvdoSignalingMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context )
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream0ApplicationXonResponse));
		}

		/// <summary>
		/// Create this message.
		/// </summary>
		protected static NORRIRA.DataModel.Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new EvdoStream0ApplicationXonResponse(identity, data);
		}

		/// <summary>
		/// Message Constructor
		/// </summary>
		protected EvdoStream0ApplicationXonResponse(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		/// <summary>
		/// Retrieves the current mesage layer 3 protocol being used.
		/// </summary>
		public override Layer3Protocol Protocol 
		{
			get
			{
				return Layer3Protocol.EvdoStream0;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
