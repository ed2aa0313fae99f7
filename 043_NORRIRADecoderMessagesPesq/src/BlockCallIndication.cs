using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System;
using System.CodeDom.Compiler;
using NORRIRA.Equipment.Frames.Pesq;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

namespace NORRIRA.Decoder.Messages.Pesq
{
	#region MessageDefinition

	/// <summary>
	/// Current call was identified as a call to a blocked number and the call will be ended.
	/// 
	/// Revision:		1.0
	/// Message type:	0x3197
	/// Message size:	0 bytes
	/// </summary>
	[Serializable]
	[Message((MessageIdentity) MessageIdentity.Pesq_PESQ_BLOCK_CALL)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(151, typeof(PesqMessage))]
	[DisplayName("Block call indication")]
	public class BlockCallIndication : PesqMessage
	{		
		#region Protected Message Constructors

		/// <summary>
		/// Message static constructor.
		/// </summary>
		/// <param name="manager">Hierarchy manager.</param>
		/// <param name="cursor">Data cursor.</param>
		/// <param name="data">Frame data.</param>
		/// <param name="context">Message identification context.</param>
		/// <returns>Identified message object, or null if the message could not be identified.</returns>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(BlockCallIndication));
		}
		
		/// <summary>
		/// Message object constructor.
		/// </summary>
		/// <param name="identity">Message identity.</param>
		/// <param name="data">Frame data.</param>
		/// <returns>Decoded message object.</returns>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new BlockCallIndication(identity, data);
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		protected BlockCallIndication(MessageIdentity identity, Frame data) : 
			base(identity, data)
		{
		}

		#endregion
		#region Decoding
		
		/// <summary>
		/// DecodeMessage
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">Cursor</param>
		/// <param name="context">context of message decoding</param>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		
		#endregion
	}
	#endregion
}
