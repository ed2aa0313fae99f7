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
    /// GSM RLC/MAC downlink block message.
    /// 
    /// <para>Detail description:</para>
    /// <para>A GSM RLC/MAC (Radio Link Control/Medium Access Control) downlink
    /// block message shows the contents of the transport blocks
    /// received by a GSM mobile in the extended UL/DL mode.
    /// </para>
    /// </summary>
    [Serializable()]
    [MessageAttribute(MessageIdentity.GsmRlcMacDownlinkBlockReportMessage)]
    [ParentMessageAttribute(new ushort[] { 3, 1029 }, typeof(PritatroGeneralFormatMessage))]
    [DisplayName("GSM RLC/MAC Downlink Block Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PritatroGsmRlcMacDownlinkBlockReport : PritatroGeneralFormatMessage
    {
        /// <summary>
        /// GSM RLC/MAC (Radio Link Control/Medium Access Control) downlink
        /// block message shows the contents of the transport blocks
        /// received by a GSM mobile in the extended UL/DL mode.
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class BlockDataElement
        {

			private byte m_blockType;

			private byte m_timeslotNumber;

			private byte m_codingScheme;

			private byte m_blockSequenceNumber;


			/// <summary>
			/// 
			/// The type of transport block.
			/// 
			/// <para>0 = INVALID, 1 = IDLE, 2 = PRIMARY, 3 = SECONDARY, 4 = PBCCH</para>
			/// </summary>
			public byte BlockType
			{
				get
				{
					return this.m_blockType;
				}
				internal set
				{
					this.m_blockType = value;
				}
			}

			/// <summary>
			/// Timeslot number of the received transport block.
			/// </summary>
			public byte TimeslotNumber
			{
				get
				{
					return this.m_timeslotNumber;
				}
				internal set
				{
					this.m_timeslotNumber = value;
				}
			}

			/// <summary>
			/// 
			/// The coding scheme of the transport block.
			/// 
			/// <para>0 = INVALID, 1 = CS1, 2 = CS2, 3 = CS3, 4 = MCS1, 5 = MCS2,
			///      6 = MCS3, 7 = MCS4, 8 = MCS5, 9 = MCS6, 10 = MCS7,
			///      11 = MCS8, 12 = MCS9, 13 = UNKNOWN</para>
			/// </summary>
			public byte CodingScheme
			{
				get
				{
					return this.m_codingScheme;
				}
				internal set
				{
					this.m_codingScheme = value;
				}
			}

			/// <summary>
			/// 
			/// Block sequence number. Possible values 0 to 3.
			/// 
			/// <para>Minimum value (inclusive) = 0</para><para>Maximum value (exclusive) = 4</para>
			/// </summary>
			public byte BlockSequenceNumber
			{
				get
				{
					return this.m_blockSequenceNumber;
				}
				internal set
				{
					this.m_blockSequenceNumber = value;
				}
			}


			/// <summary>
			/// 
			/// 
			/// <para>Minimum length of message (inclusive) = 4 bytes.</para>
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
			{
				this.BlockType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.TimeslotNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.CodingScheme = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.BlockSequenceNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

		}

		#region Identification / Construction

		/// <summary>
		/// Used internally by the library. Do not use this method.
		/// Delegate for message identification.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroGsmRlcMacDownlinkBlockReport));
		}
		
		/// <summary>
		/// Used internally by the library. Do not use this method.
		/// Delegate for message construction.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PritatroGsmRlcMacDownlinkBlockReport(identity, data);
		}

		/// <summary>
		/// Used internally by the library. Do not use this constructor.
		/// Constructor called by the delegates.
		/// </summary>
		protected PritatroGsmRlcMacDownlinkBlockReport(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Decoding

		private ReadOnlyCollection<PritatroGsmRlcMacDownlinkBlockReport.BlockDataElement> m_blockData;


		/// <summary>
		/// General Format Unit Number.
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public uint Afn
		{
			get
			{
				return this.m_afn;
			}
			internal set
			{
				this.m_afn = value;
			}
		}

		/// <summary>
		/// 
		/// Number of Block Periods.
		/// 
		/// <para>Minimum value (inclusive) = 0</para><para>Maximum value (inclusive) = 16</para>
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public byte NofBlockPeriods
		{
			get
			{
				return this.m_nofBlockPeriods;
			}
			internal set
			{
				this.m_nofBlockPeriods = value;
			}
		}

		/// <summary>
		/// 
		/// Number of Blocks per Block Period.
		/// 
		/// <para>Minimum value (inclusive) = 0</para><para>Maximum value (exclusive) = 5</para>
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public byte NofBlocksPerBlockPersiod
		{
			get
			{
				return this.m_nofBlocksPerBlockPeriod;
			}
			internal set
			{
				this.m_nofBlocksPerBlockPeriod = value;
			}
		}

		/// <summary>
		/// GSM RLC/MAC (Radio Link Control/Medium Access Control) downlink
		/// block message shows the contents of the transport blocks
		/// received by a GSM mobile in the extended UL/DL mode.
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public ReadOnlyCollection<PritatroGsmRlcMacDownlinkBlockReport.BlockDataElement> BlockData
		{
			get
			{
				if (this.m_blockData == null) this.m_blockData = new ReadOnlyCollection<PritatroGsmRlcMacDownlinkBlockReport.BlockDataElement>(new List<PritatroGsmRlcMacDownlinkBlockReport.BlockDataElement>());
				return this.m_blockData;
			}
			internal set
			{
				this.m_blockData = value;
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
			this.Afn = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			if (this.Afn > 0x296FFF)
			{
				context.AddRangeFaultWarning("WCJKGPF~FUQE}FBpUBpWsVBfUqfRcSgE", Afn, ".0 - 2715647.0", cursor.BitPosition - 32, cursor.BitPosition - 1);
			}
			this.NofBlockPeriods = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.NofBlockPeriods > 16)
			{
				context.AddRangeFaultWarning("VBUGRhBGFVTDrgTBUQGs{BIISBEP", NofBlockPeriods, ".0 - 16.0", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.NofBlocksPerBlockPersiod = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.NofBlocksPerBlockPersiod > 4)
			{
				context.AddRangeFaultWarning("`WmFVSBE}greFQFTs}BOIJBPSFhgUgS", NofBlocksPerBlockPersiod, ".0 - 4.0", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			int to;
			if (this.NofBlockPeriods * this.NofBlocksPerBlockPersiod > 64)
			{
				to = 64;
			}
			else
			{
				to = this.NofBlockPeriods * this.NofBlocksPerBlockPersiod;
			}
			List<PritatroGsmRlcMacDownlinkBlockReport.BlockDataElement> structureList = new List<PritatroGsmRlcMacDownlinkBlockReport.BlockDataElement>(to);
			for (int arrayCounter = 0; arrayCounter < (this.NofBlockPeriods * this.NofBlocksPerBlockPersiod) && (arrayCounter < 64); arrayCounter++)
			{
				PritatroGsmRlcMacDownlinkBlockReport.BlockDataElement item = new PritatroGsmRlcMacDownlinkBlockReport.BlockDataElement();
				item.Decode(frame, cursor, context);
				structureList.Add(item);
			}
			this.BlockData = new ReadOnlyCollection<PritatroGsmRlcMacDownlinkBlockReport.BlockDataElement>(structureList);
			IeStopSyncPattern item1 = new IeStopSyncPattern();
			item1.Decode(frame, cursor, context);
			this.stopSyncPattern = item1;
		}
		private uint m_afn;

		private byte m_nofBlockPeriods;

		private byte m_nofBlocksPerBlockPeriod;

		private IeStopSyncPattern m_stopSyncPattern;
		#endregion
	}
}
