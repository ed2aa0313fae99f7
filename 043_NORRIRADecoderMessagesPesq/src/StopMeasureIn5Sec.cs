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
	/// PESQ sends message to terminal and have to stop measure in 5 seconds and announce it to user.
	/// 
	/// Revision:		1.0
	/// Message type:	0x3187
	/// Message size:	0 bytes
	/// </summary>
	[Serializable]
	[Message((MessageIdentity) MessageIdentity.Pesq_PESQ_STOP_MEASURE)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(135, typeof(PesqMessage))]
	[DisplayName("Stop Measure in 5 sec")]
	[MessagePath("Debug;PESQ")]
	public class StopMeasureIn5Sec : PesqMessage
	{		
		#region Message Flags
		
		/// <summary>
		/// This message is considered internal.
		/// </summary>
		public override bool Internal		{
			get 
			{
				return true;
			}
		}
		
		#endregion
		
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(StopMeasureIn5Sec));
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
			return new StopMeasureIn5Sec(identity, data);
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		protected StopMeasureIn5Sec(MessageIdentity identity, Frame data) : 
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
