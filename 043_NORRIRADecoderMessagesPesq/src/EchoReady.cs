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
	/// Echo information has been calculated from PESQ Tx branch message. Echo Message 011E has to be send in 100 ms after analyze update.
	/// 
	/// Revision:		1.0
	/// Message type:	0x3164
	/// Message size:	24 bytes
	/// </summary>
	[Serializable]
	[Message((MessageIdentity) MessageIdentity.Pesq_PESQ_ECHO_READY)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(100, typeof(PesqMessage))]
	[DisplayName("Echo Ready")]
	public class EchoReady : PesqMessage
	{		
		#region Private Members
		
		private uint m_echoDelay;
		private int m_echoAttenuation;
		private uint m_echoCorrelation;
		private uint m_echoPower;
		private uint m_echoCalcTime;
		private uint m_echoSentences;
		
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EchoReady));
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
			return new EchoReady(identity, data);
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		protected EchoReady(MessageIdentity identity, Frame data) : 
			base(identity, data)
		{
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// detected echo delay in the measurement signal
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[DisplayName("echoDelay")]		
		public uint echoDelay
		{
			get
			{
				return m_echoDelay;
			}
			internal set
			{
				m_echoDelay = value;
			}	        
		}
		
		/// <summary>
		/// detected echo attenuation
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[DisplayName("echoAttenuation")]		
		public int echoAttenuation
		{
			get
			{
				return m_echoAttenuation;
			}
			internal set
			{
				m_echoAttenuation = value;
			}	        
		}
		
		/// <summary>
		/// Absolute correlation peak of the echo
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[DisplayName("echoCorrelation")]		
		public uint echoCorrelation
		{
			get
			{
				return m_echoCorrelation;
			}
			internal set
			{
				m_echoCorrelation = value;
			}	        
		}
		
		/// <summary>
		/// maximum power level of the echo of the analyzed sentences
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[DisplayName("echoPower")]		
		public uint echoPower
		{
			get
			{
				return m_echoPower;
			}
			internal set
			{
				m_echoPower = value;
			}	        
		}
		
		/// <summary>
		/// Time for echo calculation
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[DisplayName("echoCalcTime")]		
		public uint echoCalcTime
		{
			get
			{
				return m_echoCalcTime;
			}
			internal set
			{
				m_echoCalcTime = value;
			}	        
		}
		
		/// <summary>
		/// Number of sentences analyzed
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[DisplayName("echoSentences")]		
		public uint echoSentences
		{
			get
			{
				return m_echoSentences;
			}
			internal set
			{
				m_echoSentences = value;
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
			echoDelay = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
echoAttenuation = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
echoCorrelation = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
echoPower = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
if (echoPower > 100)
{
   context.AddRangeFaultWarning("Echo power level is not in the interval 0-100", echoPower, "", cursor.BitPosition-32, cursor.BitPosition-1);
}
echoCalcTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
echoSentences = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
if (echoSentences > 9)
{
   context.AddRangeFaultWarning("Echo power level is not in the interval 0-100", echoSentences, "", cursor.BitPosition-32, cursor.BitPosition-1);
}
		}
		
		#endregion
	}
	#endregion
}
