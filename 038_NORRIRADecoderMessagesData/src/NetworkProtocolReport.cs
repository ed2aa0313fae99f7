using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Data
{
	/// <summary>
	/// This class represents the Network Protocol Report
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.NetworkProtocolReport)]
	[DisplayName("Network Protocol Report")]
	[ParentMessage(180, typeof(DataMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NetworkProtocolReport : DataMessage
	{
		private IeNPR_TxThroughput nprTxThroughputField;
		
		private IeNPR_RxThroughput nprRxThroughputField;
		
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetworkProtocolReport));
		}
		
		/// <summary>
		/// Used to create a message.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NetworkProtocolReport(identity, data);
		}
		
		/// <summary>
		/// Constructor which initializes by default using Message Identity.
		/// </summary>
		/// <param name="identity">Message Identity.</param>
		/// <param name="data">Instance of Frame.</param>
		protected NetworkProtocolReport(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		/// <summary>
		/// Optional Information Element nprTxThroughput
		/// </summary>
		/// <returns>Instance of IeNPR_TxThroughput</returns>
		public IeNPR_TxThroughput OptionalnprTxThroughput
		{
			get
			{
				return this.nprTxThroughputField;
			}
			
			internal set
			{
				this.nprTxThroughputField = value;
			}
		}
		
		/// <summary>
		/// Optional Information Element nprRxThroughput
		/// </summary>
		/// <returns>Instance of IeNPR_RxThroughput</returns>
		public IeNPR_RxThroughput OptionalnprRxThroughput
		{
			get
			{
				return this.nprRxThroughputField;
			}
			
			internal set
			{
				this.nprRxThroughputField = value;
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
			// Optional: Network Protocol Throughput Report
			bool breakWhile = false;
			do
			{
				// Optional :: nprTxThroughput : Message :: IeNPR_TxThroughput
				if (this.OptionalnprTxThroughput == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
				{
					IeNPR_TxThroughput element = new IeNPR_TxThroughput();
					element.Decode(frame, cursor, context);
					OptionalnprTxThroughput = element;
					continue;
				}
				// Optional :: nprRxThroughput : Message :: IeNPR_RxThroughput
				if (this.OptionalnprRxThroughput == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
				{
					IeNPR_RxThroughput element = new IeNPR_RxThroughput();
					element.Decode(frame, cursor, context);
					OptionalnprRxThroughput = element;
					continue;
				}
				breakWhile = true;
			} while (breakWhile == false);
		}
	}
}
