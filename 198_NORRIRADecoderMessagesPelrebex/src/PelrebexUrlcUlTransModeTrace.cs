using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// Pelrebex proprietary message conveying UMTS URLC UL TM history information
	/// </summary>
	[ParentMessage(new ushort[] { 0x00ef, 0x000a }, typeof(PelrebexDtmDmFrame))]
	[Message((MessageIdentity)39436)]
	[DisplayName("UMTS RLC UL TM History")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public partial class PelrebexUrlcUlTransModeTrace : PelrebexDtmDmFrame
	{
		/// <summary>
		/// The hierarchy manager calls this method to determine if 'data'
		/// represents this message type and create it if so.
		/// </summary>
		protected static new DataModel.Message IdentifyMessage(HierarchyManager manager, 
			DataModel.Cursor cursor,  DataModel.Frame data,  MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage( manager, 
				data, typeof( PelrebexUrlcUlTransModeTrace));
		}

		/// <summary>
		/// Build the strongly-typed message object.
		/// </summary>
		/// <param name="identity">
		/// The identity of the message
		/// </param>
		/// <param name="data">
		/// The primary data for the message
		/// </param>
		protected static new DataModel.Message CreateMessage( MessageIdentity identity, 
			 DataModel.Frame data)
		{
			return new PelrebexUrlcUlTransModeTrace(identity,  data);
		}
		

		#region Public Properties
		private ushort m_rbId;
		
		/// <summary>
		/// The RB ID for the statistics.
		/// </summary>
		public ushort rbId
		{
			get { return this.m_rbId; }
			internal set
			{
				this.m_rbId = value;
			}
		}
		
		private uint m_txPduCount;
		
		/// <summary>
		/// The number of PDUs that have been transmitted.
		/// </summary>
		public uint txPduCount
		{
			get { return this.m_txPduCount; }
			internal set
			{
				this.m_txPduCount = value;
			}
		}
		
		private uint m_inputThroughput_kbps;
		
		/// <summary>
		/// The transmitted PDU throughput in kbps.
		/// </summary>
		public uint inputThroughput_kbps
		{
			get { return this.m_inputThroughput_kbps; }
			internal set
			{
				this.m_inputThroughput_kbps = value;
			}
		}
		
		private uint m_outputThroughput_kbps;
		
		/// <summary>
		/// The estimated MAC-HS/RENBEBEX throughput in kbps.
		/// </summary>
		public uint outputThroughput_kbps
		{
			get { return this.m_outputThroughput_kbps; }
			internal set
			{
				this.m_outputThroughput_kbps = value;
			}
		}
		
		private uint m_txByteCount;
		
		/// <summary>
		/// The number of bytes that have been transmitted.
		/// </summary>
		public uint txByteCount
		{
			get { return this.m_txByteCount; }
			internal set
			{
				this.m_txByteCount = value;
			}
		}
		#endregion

		#region Decode

		/// <summary>
		/// Decodes the message
		/// </summary>
		/// <param name="frame">Frame to decode</param>
		/// <param name="cursor">Cursor to current location in the frame</param>
		/// <param name="context">Decoding context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			// rbId
			this.rbId = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			
			// (16)/reserved
			cursor.Move(16);
			
			// txPduCount
			this.txPduCount = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			
			// inputThroughput_kbps
			this.inputThroughput_kbps = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			
			// outputThroughput_kbps
			this.outputThroughput_kbps = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			
			// txByteCount
			this.txByteCount = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
		}
		#endregion
	}
}
