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
	/// Pelrebex proprietary message conveying UMTS URLC DL UM history information
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(new ushort[] { 0x00EF, 0x000c }, typeof(PelrebexDtmDmFrame))]
	[DisplayName("UMTS RLC DL UM History")]
	[Serializable]
	[Message((MessageIdentity)39440)]
	public class PelrebexUrlcDlUnackModeTrace : PelrebexDtmDmFrame
	{
		/// <summary>
		/// The hierarchy manager calls this method to determine if 'data'
		/// represents this message type and create it if so.
		/// </summary>
		protected static new DataModel.Message IdentifyMessage(HierarchyManager manager, 
			DataModel.Cursor cursor,  DataModel.Frame data,  MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage( manager, 
				data, typeof( PelrebexUrlcDlUnackModeTrace));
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
			return new PelrebexUrlcDlUnackModeTrace(identity,  data);
		}
		

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="identity">
		/// Identity of the message
		/// </param>
		/// <param name="data">
		/// Data for the message
		/// </param>
		protected PelrebexUrlcDlUnackModeTrace( MessageIdentity identity,  DataModel.Frame data) : 
			base( identity,  data)
		{
		}

		#endregion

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
		
		private uint m_rxPduCount;
		
		/// <summary>
		/// The number of PDUs that have been received.
		/// </summary>
		public uint rxPduCount
		{
			get { return this.m_rxPduCount; }
			internal set
			{
				this.m_rxPduCount = value;
			}
		}
		
		private uint m_ignoredPduCount;
		
		/// <summary>
		/// The number of PDUs that have been ignored because they are duplicates.
		/// </summary>
		public uint ignoredPduCount
		{
			get { return this.m_ignoredPduCount; }
			internal set
			{
				this.m_ignoredPduCount = value;
			}
		}
		
		private uint m_missingPduCount;
		
		/// <summary>
		/// The number of PDUs that have been missing at least once.
		/// </summary>
		public uint missingPduCount
		{
			get { return this.m_missingPduCount; }
			internal set
			{
				this.m_missingPduCount = value;
			}
		}
		
		private uint m_sduDeliveredCount;
		
		/// <summary>
		/// The number of SDUs that have been delivered.
		/// </summary>
		public uint sduDeliveredCount
		{
			get { return this.m_sduDeliveredCount; }
			internal set
			{
				this.m_sduDeliveredCount = value;
			}
		}
		
		private uint m_inputThroughputKbps;
		
		/// <summary>
		/// The received PDU throughput in kbps. Accounts for reordering delays.
		/// </summary>
		public uint inputThroughputKbps
		{
			get { return this.m_inputThroughputKbps; }
			internal set
			{
				this.m_inputThroughputKbps = value;
			}
		}
		
		private uint m_outputThroughputKbps;
		
		/// <summary>
		/// Estimated PDCP throughput in kbps. This should normally correspond to RLC reported throughput.
		/// </summary>
		public uint outputThroughputKbps
		{
			get { return this.m_outputThroughputKbps; }
			internal set
			{
				this.m_outputThroughputKbps = value;
			}
		}
		
		private uint m_rxByteCount;
		
		/// <summary>
		/// The number of bytes received in RLC PDUs.
		/// </summary>
		public uint rxByteCount
		{
			get { return this.m_rxByteCount; }
			internal set
			{
				this.m_rxByteCount = value;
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
			
			// rxPduCount
			this.rxPduCount = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			
			// ignoredPduCount
			this.ignoredPduCount = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			
			// missingPduCount
			this.missingPduCount = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			
			// sduDeliveredCount
			this.sduDeliveredCount = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			
			// inputThroughputKbps
			this.inputThroughputKbps = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			
			// outputThroughputKbps
			this.outputThroughputKbps = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			
			// rxByteCount
			this.rxByteCount = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
		}
		#endregion
	}
}
