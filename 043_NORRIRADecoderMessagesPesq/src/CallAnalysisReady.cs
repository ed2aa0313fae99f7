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
	/// Call is finished, and information about it is combined. OMTUMS message 50 comes soon.
	/// 
	/// Revision:		1.0
	/// Message type:	0x318C
	/// Message size:	4 bytes
	/// </summary>
	[Serializable]
	[Message((MessageIdentity) MessageIdentity.Pesq_PESQ_CALL_ANALYSIS_READY)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(140, typeof(PesqMessage))]
	[DisplayName("Call Analysis Ready")]
	public class CallAnalysisReady : PesqMessage
	{		
		#region Private Members
		
		private uint m_silentCall;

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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(CallAnalysisReady));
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
			return new CallAnalysisReady(identity, data);
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		protected CallAnalysisReady(MessageIdentity identity, Frame data) : 
			base(identity, data)
		{
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// bit in pesq frame to indicate silent/communication event
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[DisplayName("silentCall")]		
		public uint silentCall
		{
			get
			{
				return m_silentCall;
			}
			internal set
			{
				m_silentCall = value;
			}	        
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
			silentCall = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
if (silentCall > 1)
{
   context.AddRangeFaultWarning(@"Unexpected value in message, value = ", silentCall, "", cursor.BitPosition-32, cursor.BitPosition-1);
}
		}
		
		#endregion
	}
	#endregion
}
