using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// HSDPA statistics message.
    /// 
    /// <para>Detail description:</para>
    /// <para>An HSDPA statistics message shows the current HSDPA statistics result.</para>
    /// </summary>
    [Serializable()]
    [MessageAttribute(MessageIdentity.HsdpaStatisticsReportMessage)]
    [ParentMessageAttribute(new ushort[] { 3, 29 }, typeof(PritatroGeneralFormatMessage))]
    [DisplayName("HSDPA Statistics Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PritatroHsdpaStatisticReport : PritatroGeneralFormatMessage
    {

		private ReadOnlyCollection<ushort> m_pduCountQueues;

		private ushort m_nrOfBlocks;

		private ushort m_nrOfErrorBlocks;

		private uint m_nrOfBitsReceived;

		private ushort m_nrOfQueueUsed;

		private IeStopSyncPattern m_stopSyncPattern;


		#region Identification / Construction

		/// <summary>
		/// Used internally by the library. Do not use this method.
		/// Delegate for message identification.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroHsdpaStatisticReport));
		}
		
		/// <summary>
		/// Used internally by the library. Do not use this method.
		/// Delegate for message construction.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PritatroHsdpaStatisticReport(identity, data);
		}

		/// <summary>
		/// Used internally by the library. Do not use this constructor.
		/// Constructor called by the delegates.
		/// </summary>
		protected PritatroHsdpaStatisticReport(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Decoding

		/// <summary>
		/// 
		/// The counter is increased each time the level 1 receives a  
		/// message from the network indicating HS-PDSCH  
		/// transmission.
		/// 
		/// <para>Invalid values: 65535</para>
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public ushort NrOfBlocks
		{
			get
			{
				return this.m_nrOfBlocks;
			}
			internal set
			{
				this.m_nrOfBlocks = value;
			}
		}

		/// <summary>
		/// 
		/// The counter is increased each time there is HARQ and if  
		/// the CRC result fails. In non-HARQ mode, if the transmit  
		/// sequence number is not the expected one, the counter is  
		/// increased.
		/// 
		/// <para>Invalid values: 65535</para>
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public ushort NrOfErrorBlocks
		{
			get
			{
				return this.m_nrOfErrorBlocks;
			}
			internal set
			{
				this.m_nrOfErrorBlocks = value;
			}
		}

		/// <summary>
		/// 
		/// 
		/// <para>Invalid values: 4294967295</para>
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public uint NrOfBitsReceived
		{
			get
			{
				return this.m_nrOfBitsReceived;
			}
			internal set
			{
				this.m_nrOfBitsReceived = value;
			}
		}

		/// <summary>
		/// Number of queue entries used in the PDU Count Queues
		/// array. They are then in the order they were received.
		/// 
		/// <para>Invalid values: 65535</para>
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public ushort NrOfQueueUsed
		{
			get
			{
				return this.m_nrOfQueueUsed;
			}
			internal set
			{
				this.m_nrOfQueueUsed = value;
			}
		}

		/// <summary>
		/// An array of queue counter values. Up to 8 queues are  
		/// supported.
		/// 
		/// <para>Invalid values: 65535</para>
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public ReadOnlyCollection<ushort> PduCountQueues
		{
			get
			{
				if (this.m_pduCountQueues == null) this.m_pduCountQueues = new ReadOnlyCollection<ushort>(new List<ushort>());
				return this.m_pduCountQueues;
			}
			internal set
			{
				this.m_pduCountQueues = value;
			}
		}

		/// <summary>
		/// Stop sync pattern which has a value of 0xFFFFFFFF 0xFFFFFFFF
		/// 0xFFFFFFFF 0xFFFFFFFF 0xFFFFFFFF 0xFFFFFFFF.
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public IeStopSyncPattern stopSyncPattern
		{
			get
			{
				return this.m_stopSyncPattern;
			}
			internal set
			{
				this.m_stopSyncPattern = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.NrOfBlocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.NrOfErrorBlocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.NrOfBitsReceived = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			this.NrOfQueueUsed = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			if (this.NrOfQueueUsed > 8)
			{
				context.AddRangeFaultWarning("QrWbGFhWbr~UBPWbFUQKIJW", this.NrOfQueueUsed, ".0 - 8.0", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			cursor.Move(16);
			cursor.PushBitLimit(128);
			try
			{
				int to;
				if (this.NrOfQueueUsed > 8)
				{
					to = 8;
				}
				else
				{
					to = this.NrOfQueueUsed;
				}
				List<ushort> structureList = new List<ushort>(to);
				for (int arrayCounter = 0; arrayCounter < 8 && (arrayCounter < this.NrOfQueueUsed); arrayCounter++)
				{
					structureList.Add(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
				}
				this.PduCountQueues = new ReadOnlyCollection<ushort>(structureList);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			IeStopSyncPattern item1 = new IeStopSyncPattern();
			item1.Decode(frame, cursor, context);
			this.stopSyncPattern = item1;
		}
		#endregion
    }
}
