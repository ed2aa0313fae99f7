using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pritatro
{
	/// <summary>
	/// Class representing message PritatroRakeFingerReport
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.MOTO_RAKE_FINGER)]
	[ParentMessageAttribute(new ushort[]{3, 18}, typeof(PritatroGeneralFormatMessage))]
	[Serializable()]
        [DisplayName("Rake Finger Report")]
	public class PritatroRakeFingerReport : PritatroGeneralFormatMessage
	{
		private ReadOnlyCollection<ChannelsElement> m_channels;
		private IeDummyIE hu;
		private IeDummyIE hv;
		private IeDummyIE hw;
		private IeDummyIE hx;
		private byte hy;
		private byte hz;
		private ushort ia;
		private ushort ib;
		private short ic;
		private ushort id;
		private byte ie;
		private ushort ig;
		private byte ih;
		private byte ii;
		private byte ij;
		private IeStopSyncPattern ik;
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroRakeFingerReport));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PritatroRakeFingerReport(identity, data);
		}

		protected PritatroRakeFingerReport(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		/// <summary>
		/// Gets or sets Optionalfrequency1
		/// </summary>
		public IeDummyIE Optionalfrequency1
		{
			get
			{
				return hu;
			}
			internal set
			{
				hu = value;
			}
		}

		/// <summary>
		/// Gets or sets Optionalfrequency2
		/// </summary>
		public IeDummyIE Optionalfrequency2
		{
			get
			{
				return hv;
			}
			internal set
			{
				hv = value;
			}
		}

		/// <summary>
		/// Gets or sets Optionalfrequency3
		/// </summary>
		public IeDummyIE Optionalfrequency3
		{
			get
			{
				return hw;
			}
			internal set
			{
				hw = value;
			}
		}

		/// <summary>
		/// Gets or sets Optionalfrequency4
		/// </summary>
		public IeDummyIE Optionalfrequency4
		{
			get
			{
				return hx;
			}
			internal set
			{
				hx = value;
			}
		}

		/// <summary>
		/// Gets or sets CFN_indication
		/// </summary>
		public byte CfnIndication
		{
			get
			{
				return hy;
			}
			internal set
			{
				hy = value;
			}
		}

		/// <summary>
		/// Gets or sets CFN
		/// </summary>
		public byte CFN
		{
			get
			{
				return hz;
			}
			internal set
			{
				hz = value;
			}
		}

		/// <summary>
		/// Gets or sets Data_length
		/// </summary>
		public ushort DataLength
		{
			get
			{
				return ia;
			}
			internal set
			{
				ia = value;
			}
		}

		/// <summary>
		/// Gets or sets UARFCN
		/// </summary>
		public ushort UARFCN
		{
			get
			{
				return ib;
			}
			internal set
			{
				ib = value;
			}
		}

		/// <summary>
		/// Gets or sets RSSI
		/// </summary>
		public short RSSI
		{
			get
			{
				return ic;
			}
			internal set
			{
				ic = value;
			}
		}

		/// <summary>
		/// Gets or sets Local_CFN
		/// </summary>
		public ushort LocalCfn
		{
			get
			{
				return id;
			}
			internal set
			{
				id = value;
			}
		}

		/// <summary>
		/// Gets or sets Peak_slot
		/// </summary>
		public byte PeakSlot
		{
			get
			{
				return ie;
			}
			internal set
			{
				ie = value;
			}
		}

		/// <summary>
		/// Gets or sets L1_timing_info
		/// </summary>
		public ushort L1TimingInfo
		{
			get
			{
				return ig;
			}
			internal set
			{
				ig = value;
			}
		}

		/// <summary>
		/// Gets or sets Q
		/// </summary>
		public byte Q
		{
			get
			{
				return ih;
			}
			internal set
			{
				ih = value;
			}
		}

		/// <summary>
		/// Gets or sets DFO
		/// </summary>
		public byte DFO
		{
			get
			{
				return ii;
			}
			internal set
			{
				ii = value;
			}
		}

		/// <summary>
		/// Gets or sets num_of_channels
		/// </summary>
		public byte NumberOfChannels
		{
			get
			{
				return ij;
			}
			internal set
			{
				ij = value;
			}
		}

		/// <summary>
		/// Gets or sets channels
		/// </summary>
		public ReadOnlyCollection<ChannelsElement> Channels
		{
			get
			{
				if (m_channels == null)
				{
					m_channels = new ReadOnlyCollection<ChannelsElement>(new List<ChannelsElement>());
				}
				return m_channels;
			}
			internal set
			{
				m_channels = value;
			}
		}

		/// <summary>
		/// Gets or sets stopSyncPattern
		/// </summary>
		public IeStopSyncPattern stopSyncPattern
		{
			get
			{
				return ik;
			}
			internal set
			{
				ik = value;
			}
		}

		#region Decode & Encode method

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,DecoderContext context)
		{
			base.DecodeMessage (frame, cursor, context);

			int FingerFreqIndex = this.FingerFreqIndex;
			switch (FingerFreqIndex) 
			{
			case 0:
				{
					IeDummyIE Optionalfrequency1 = new IeDummyIE();
					Optionalfrequency1.Decode(frame, cursor, context);				
					this.Optionalfrequency1 = Optionalfrequency1;
				}

				break;
			case 1:
				{
					IeDummyIE Optionalfrequency2 = new IeDummyIE();
					Optionalfrequency2.Decode(frame, cursor, context);				
					this.Optionalfrequency2 = Optionalfrequency2;
				}

				break;
			case 2:
				{
					IeDummyIE Optionalfrequency3 = new IeDummyIE();
					Optionalfrequency3.Decode(frame, cursor, context);				
					this.Optionalfrequency3 = Optionalfrequency3;
				}

				break;
			case 3:
				{
					IeDummyIE Optionalfrequency4 = new IeDummyIE();
					Optionalfrequency4.Decode(frame, cursor, context);				
					this.Optionalfrequency4 = Optionalfrequency4;
				}

				break;
			default: 
				{
					//Unknown freq index for the optional frequency
				}

				break;
			}
			
			CfnIndication = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if(CfnIndication > 1)
			{
				context.AddRangeFaultWarning("CfnIndication in PritatroRakeFingerReport is out of range", CfnIndication, 
					"RequirementRange-0To1",  cursor.BitPosition - 8,  cursor.BitPosition - 1);
			}
			//CFN
			this.CFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			//Data_length
			DataLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			//UARFCN
			UARFCN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			if(UARFCN > 16383)
			{
				context.AddRangeFaultWarning("UARFCN in PritatroRakeFingerReport is out of range", UARFCN, 
					"RequirementRange-0To16383",  cursor.BitPosition - 16,  cursor.BitPosition - 1);
			}
			//RSSI
			RSSI = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
			if(RSSI < -127 || RSSI > 127)
			{
				context.AddRangeFaultWarning("RSSI in PritatroRakeFingerReport is out of range", RSSI, 
					"RequirementRange--127To127",  cursor.BitPosition - 16,  cursor.BitPosition - 1);
			}
			//LocalCFN
			this.LocalCfn = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
			if(LocalCfn > 4095)
			{
				context.AddRangeFaultWarning("LocalCfn in PritatroRakeFingerReport is out of range", LocalCfn, 
					"RequirementRange-0To4095",  cursor.BitPosition - 12,  cursor.BitPosition - 1);
			}
			//Peak slot
			this.PeakSlot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			if(PeakSlot > 14)
			{
				context.AddRangeFaultWarning("PeakSlot in PritatroRakeFingerReport is out of range", PeakSlot, 
					"RequirementRange-0To14",  cursor.BitPosition - 4,  cursor.BitPosition - 1);
			}
			// L1_timing_info
			this.L1TimingInfo = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			if(L1TimingInfo > 38399)
			{
				context.AddRangeFaultWarning("PritatroRakeFingerReport::L1TimingInfo is out of range",
					L1TimingInfo, "RequirementRange-0To38399", 
					cursor.BitPosition - 16,
					cursor.BitPosition - 1);
			}

			this.Q = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			cursor.Move(3);	// spare

			this.DFO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			if(DFO > 7)
			{
				context.AddRangeFaultWarning("DFO in PritatroRakeFingerReport is out of range", DFO, 
					"RequirementRange-0To7",  cursor.BitPosition - 4,  cursor.BitPosition - 1);
			}

			NumberOfChannels = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if(NumberOfChannels > 6)
			{
				context.AddRangeFaultWarning("NumOfChannels in PritatroRakeFingerReport is out of range", NumberOfChannels, 
					"RequirementRange-0To6",  cursor.BitPosition - 8,  cursor.BitPosition - 1);
			}

			List<ChannelsElement> Channels = new List<ChannelsElement>((NumberOfChannels > 6 ? 6 : NumberOfChannels));
			
			for(int Channels_i = 0; Channels_i < 6 && Channels_i < NumberOfChannels; Channels_i++)
			{
				ChannelsElement channelsElement = new ChannelsElement();
				channelsElement.Decode(frame, cursor, context, this.ProtocolVersionNrMajor);
				Channels.Add(channelsElement);
			}
			this.Channels = new ReadOnlyCollection<ChannelsElement>(Channels);

			IeStopSyncPattern IestopSyncPattern = new IeStopSyncPattern();
			IestopSyncPattern.Decode(frame,cursor, context);
			this.stopSyncPattern = IestopSyncPattern;
		}

		#endregion

		/// <summary>
		/// Describes formatting of field Channels
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class ChannelsElement
		{
			private ReadOnlyCollection<BranchesElement> m_branches;
			private byte il;
			private byte im;
			private byte io;
			private byte ip;
			private byte iq;
			private byte ir;
			private byte it;
			private ushort iu;
			private byte iv;
			private byte iw;
			private TagFM ix;
			/// <summary>
			/// Gets or sets Channel_type
			/// </summary>
			public byte ChannelType
			{
				get
				{
					return il;
				}
				internal set
				{
					il = value;
				}
			}

			/// <summary>
			/// Gets or sets Radio_Link_Index
			/// </summary>
			public byte RadioLinkIndex
			{
				get
				{
					return im;
				}
				internal set
				{
					im = value;
				}
			}

			/// <summary>
			/// Gets or sets Num_branches
			/// </summary>
			public byte NumberOfBranches
			{
				get
				{
					return io;
				}
				internal set
				{
					io = value;
				}
			}

			/// <summary>
			/// Gets or sets Num_wd
			/// </summary>
			public byte NumWd
			{
				get
				{
					return ip;
				}
				internal set
				{
					ip = value;
				}
			}

			/// <summary>
			/// Gets or sets Base_station_reference
			/// </summary>
			public byte BaseStationReference
			{
				get
				{
					return iq;
				}
				internal set
				{
					iq = value;
				}
			}

			/// <summary>
			/// Gets or sets Transmit_diversity
			/// </summary>
			public byte TransmitDiversity
			{
				get
				{
					return ir;
				}
				internal set
				{
					ir = value;
				}
			}

			/// <summary>
			/// Gets or sets Alternative_scrambling_code
			/// </summary>
			public byte AlternativeScramblingCode
			{
				get
				{
					return it;
				}
				internal set
				{
					it = value;
				}
			}

			/// <summary>
			/// Gets or sets Scrambling_code
			/// </summary>
			public ushort ScramblingCode
			{
				get
				{
					return iu;
				}
				internal set
				{
					iu = value;
				}
			}

			/// <summary>
			/// Gets or sets Active_set_update_counter
			/// </summary>
			public byte ActiveSetUpdateCounter
			{
				get
				{
					return iv;
				}
				internal set
				{
					iv = value;
				}
			}

			/// <summary>
			/// Gets or sets DPCH_chip_offset
			/// </summary>
			public byte DpchChipOffset
			{
				get
				{
					return iw;
				}
				internal set
				{
					iw = value;
				}
			}

			/// <summary>
			/// Gets or sets TagFM
			/// </summary>
			public TagFM OptionalFM
			{
				get
				{
					return ix;
				}
				internal set
				{
					ix = value;
				}
			}

			/// <summary>
			/// Gets or sets branches
			/// </summary>
			public ReadOnlyCollection<BranchesElement> Branches
			{
				get
				{
					if (m_branches == null)
					{
						m_branches = new ReadOnlyCollection<BranchesElement>(new List<BranchesElement>());
					}
					return m_branches;
				}
				internal set
				{
					m_branches = value;
				}
			}

			
			#region Decode & Encode method
			public void Decode(DataFrame frame, Cursor cursor,DecoderContext context,byte ProtocolVersionNrMajor)
			{
				ChannelType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				if(ChannelType > 6)
				{
					context.AddRangeFaultWarning("ChannelType in PritatroRakeFingerReport is out of range", ChannelType, 
						"RequirementRange-0To6",  cursor.BitPosition - 4,  cursor.BitPosition - 1);
				}

				RadioLinkIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				if(RadioLinkIndex  > 7)
				{
					context.AddRangeFaultWarning("RadioLinkIndex in PritatroRakeFingerReport is out of range", RadioLinkIndex , 
						"RequirementRange-0To7",  cursor.BitPosition - 4,  cursor.BitPosition - 1);
				}

				NumberOfBranches = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				if(NumberOfBranches > 8)
				{
					context.AddRangeFaultWarning("NumOfBranches in PritatroRakeFingerReport.Channels is out of range", NumberOfBranches, 
						"RequirementRange-0To8",  cursor.BitPosition - 4,  cursor.BitPosition - 1);
				}
				
				NumWd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				
				BaseStationReference = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				TransmitDiversity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				AlternativeScramblingCode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.ScramblingCode = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13);
				this.ActiveSetUpdateCounter = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.DpchChipOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if(DpchChipOffset > 149)
				{
					context.AddRangeFaultWarning("DpchChipOffset in PritatroRakeFingerReport is out of range", 
						DpchChipOffset, "RequirementRange-0To149",  cursor.BitPosition - 8,  cursor.BitPosition - 1);
				}

				if(ProtocolVersionNrMajor>=5)
				{
					TagFM OptionalFM = new TagFM();
					OptionalFM.Decode(frame, cursor, context);				
					this.OptionalFM = OptionalFM;
				}
				
				int Branches_i;
				List<BranchesElement> Branches = new List<BranchesElement>((NumberOfBranches > 8 ? 8 : NumberOfBranches));
				
				for(Branches_i = 0; Branches_i < 8 && Branches_i < NumberOfBranches; Branches_i++)
				{
					BranchesElement branchesElement = new BranchesElement();
					branchesElement.Decode(frame, cursor, context);
					Branches.Add(branchesElement);
				}
				this.Branches = new ReadOnlyCollection<BranchesElement>(Branches);
			}
			
			#endregion
			/// <summary>
			/// Class representing the fields of the structure TagFM
			/// </summary>
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable()]
			public class TagFM
			{
				private ushort iy;

				/// <summary>
				/// Gets or sets FM
				/// </summary>
				public ushort FM
				{
					get
					{
						return iy;
					}
					internal set
					{
						iy = value;
					}
				}
				#region Decode & Encode method

				public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
				{
					FM = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				}
				#endregion
			}
			/// <summary>
			/// Describes formatting of field Branches
			/// </summary>
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable()]
			public class BranchesElement
			{
				private byte iz;
				private byte ja;
				private byte jb;
				private ushort jc;
				private short jd;
				private short je;

				/// <summary>
				/// Gets or sets Lock_status
				/// </summary>
				public byte LockStatus
				{
					get
					{
						return iz;
					}
					internal set
					{
						iz = value;
					}
				}

				/// <summary>
				/// Gets or sets Branch_number
				/// </summary>
				public byte BranchNumber
				{
					get
					{
						return ja;
					}
					internal set
					{
						ja = value;
					}
				}

				/// <summary>
				/// Gets or sets Peak_slot
				/// </summary>
				public byte PeakSlot
				{
					get
					{
						return jb;
					}
					internal set
					{
						jb = value;
					}
				}

				/// <summary>
				/// Gets or sets Peak_slot_index_x4
				/// </summary>
				public ushort PeakSlotIndex_x4
				{
					get
					{
						return jc;
					}
					internal set
					{
						jc = value;
					}
				}

				/// <summary>
				/// Gets or sets CPICH_RSCP
				/// </summary>
				public short CpichRscp
				{
					get
					{
						return jd;
					}
					internal set
					{
						jd = value;
					}
				}

				/// <summary>
				/// Gets or sets Sir_x4
				/// </summary>
				public short Sir_x4
				{
					get
					{
						return je;
					}
					internal set
					{
						je = value;
					}
				}
				#region Decode & Encode method

				public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
				{
					LockStatus = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					if(LockStatus > 1)
					{
						context.AddRangeFaultWarning("LockStatus of PritatroRakeFingerReport in branch is out of range", LockStatus, 
							"RequirementRange-0To1",  cursor.BitPosition - 4,  cursor.BitPosition - 1);
					}
					
					BranchNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					if(BranchNumber > 15)
					{
						context.AddRangeFaultWarning("BranchNumber in PritatroRakeFingerReport is out of range", BranchNumber, 
							"RequirementRange-0To15",  cursor.BitPosition - 8,  cursor.BitPosition - 1);
					}

					PeakSlot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					if(PeakSlot > 15)
					{
						context.AddRangeFaultWarning("PeakSlot in PritatroRakeFingerReport is out of range", PeakSlot, 
							"RequirementRange-0To15",  cursor.BitPosition - 4,  cursor.BitPosition - 1);
					}

					cursor.Move(2);	// spare

					this.PeakSlotIndex_x4 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
					if(PeakSlotIndex_x4 > 10240)
					{
						context.AddRangeFaultWarning("PeakSlotIndex_x4 in PritatroRakeFingerReport is out of range", PeakSlotIndex_x4, 
							"RequirementRange-0To10240",  cursor.BitPosition - 14,  cursor.BitPosition - 1);
					}
					
					this.CpichRscp = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
					this.Sir_x4 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
				}
				#endregion
			}

		}
	}
}
