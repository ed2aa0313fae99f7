using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Data
{
	/// <summary>
	/// This class represents the PCM Report
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.PCMReport)]
	[DisplayName("PCM Report")]
	[ParentMessage(179, typeof(DataMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PcmReport : DataMessage
	{
		private IePCMStatusReport pcmStatusReportField;
		
		private IePCMQueueReport pcmQueueReportField;
		
		/// <summary>
		/// Used to identify the Message.
		/// </summary>
		/// <param name="manager">Identifies the Information Element Hierarchy Manager.</param>
		/// <param name="cursor">Cursor used to Identify the message.</param>
		/// <param name="data">Frame used to Identify the message.</param>
		/// <param name="context">Identification Context provided by the decoder.</param>
		/// <returns>The Identified Message or DecodedMessage or RawMessage.</returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PcmReport));
		}
		
		/// <summary>
		/// Used to create a message.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PcmReport(identity, data);
		}
		
		/// <summary>
		/// Constructor which initializes by default using Message Identity.
		/// </summary>
		/// <param name="identity">Message Identity.</param>
		/// <param name="data">Instance of Frame.</param>
		protected PcmReport(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		/// <summary>
		/// Optional Information Element pcmStatusReport
		/// </summary>
		/// <returns>Instance of IePCMStatusReport</returns>
		public IePCMStatusReport OptionalpcmStatusReport
		{
			get
			{
				return this.pcmStatusReportField;
			}
			
			internal set
			{
				this.pcmStatusReportField = value;
			}
		}
		
		/// <summary>
		/// Optional Information Element pcmQueueReport
		/// </summary>
		/// <returns>Instance of IePCMQueueReport</returns>
		public IePCMQueueReport OptionalpcmQueueReport
		{
			get
			{
				return this.pcmQueueReportField;
			}
			
			internal set
			{
				this.pcmQueueReportField = value;
			}
		}
		/// <summary>
		/// This function determines whether an information element is mandatory (or) optional and Decodes accordingly
		/// </summary>
		/// <param name="frame">The Frame being Decoded.</param>
		/// <param name="cursor">Cursor pointing to where we are in the byte stream.</param>
		/// <param name="context">The Decoder Context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// Optional: PCM Status Report and PCM Queue Report
			bool breakWhile = false;
			do
			{
				// Optional :: pcmStatusReport : Message :: IePCMStatusReport
				if (this.OptionalpcmStatusReport == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
				{
					IePCMStatusReport element = new IePCMStatusReport();
					element.Decode(frame, cursor, context);
					OptionalpcmStatusReport = element;
					continue;
				}
				// Optional :: pcmQueueReport : Message :: IePCMQueueReport
				if (this.OptionalpcmQueueReport == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
				{
					IePCMQueueReport element = new IePCMQueueReport();
					element.Decode(frame, cursor, context);
					OptionalpcmQueueReport = element;
					continue;
				}
				breakWhile = true;
			} while (breakWhile == false);
		}
	}
}
