#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.Text;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	
	/// <summary>
	/// IePacketChannelDescription (IePacketChannelDescription.decl)
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePacketChannelDescription
	{
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagINDIR
		{
			[Serializable]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagNOHOP
			{
				/// <summary>
				/// byte = 1 bits @ 3
				/// </summary>
				public byte Spare { get; internal set; }
				/// <summary>
				/// ushort = 10 bits @ 4
				/// </summary>
				public ushort ARFCN { get; internal set; }
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.Spare = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					this.ARFCN = unchecked((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));
				}
				
			}
			
			
			[Serializable]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagHOP
			{
				[Serializable]
				[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class TagSPARE
				{
					/// <summary>
					/// byte = 2 bits @ 10
					/// </summary>
					public byte Spare { get; internal set; }
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						this.Spare = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
					}
					
				}
				
				
				[Serializable]
				[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class TagCM
				{
					/// <summary>
					/// byte = 2 bits @ 10
					/// </summary>
					public byte CHANGE_MARK { get; internal set; }
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						this.CHANGE_MARK = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
					}
					
				}
				
				/// <summary>
				/// byte = 1 bits @ 3
				/// </summary>
				public byte Spare { get; internal set; }
				/// <summary>
				/// byte = 6 bits @ 4
				/// </summary>
				public byte Maio_indir { get; internal set; }
				/// <summary>
				/// byte = 1 bits @ 10
				/// </summary>
				public byte MA_NUMBER_IND { get; internal set; }
				public TagSPARE OptionalSPARE { get; internal set; }
				public TagCM OptionalCM { get; internal set; }
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.Spare = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					this.Maio_indir = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
					this.MA_NUMBER_IND = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					switch (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
					{
						case 0x00:
						{
							var tagData = new TagSPARE();
							tagData.Decode(frame, cursor, context);
							this.OptionalSPARE = tagData;
							break;
						}
						default:
						{
							var tagData = new TagCM();
							tagData.Decode(frame, cursor, context);
							this.OptionalCM = tagData;
							break;
						}
					}					
				}
				
			}
			
			public TagNOHOP OptionalNOHOP { get; internal set; }
			public TagHOP OptionalHOP { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				switch (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
				{
					case 0x00:
					{
						var tagData = new TagNOHOP();
						tagData.Decode(frame, cursor, context);
						this.OptionalNOHOP = tagData;
						break;
					}
					default:
					{
						var tagData = new TagHOP();
						tagData.Decode(frame, cursor, context);
						this.OptionalHOP = tagData;
						break;
					}
				}					
			}
			
		}
		
		
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagDIR
		{
			/// <summary>
			/// byte = 6 bits @ 6
			/// </summary>
			public byte Maio_dir { get; internal set; }
			/// <summary>
			/// byte = 6 bits @ 12
			/// </summary>
			public byte Hsn_dir { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Maio_dir = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
				this.Hsn_dir = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
			}
			
		}
		
		/// <summary>
		/// byte = 5 bits @ 3
		/// </summary>
		public byte ChannelType { get; internal set; }
		/// <summary>
		/// byte = 3 bits @ 8
		/// </summary>
		public byte Timeslot { get; internal set; }
		/// <summary>
		/// byte = 3 bits @ 11
		/// </summary>
		public byte TSC { get; internal set; }
		public TagINDIR OptionalINDIR { get; internal set; }
		public TagDIR OptionalDIR { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ChannelType = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
			this.Timeslot = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
			this.TSC = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
			switch (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
			{
				case 0x00:
				{
					var tagData = new TagINDIR();
					tagData.Decode(frame, cursor, context);
					this.OptionalINDIR = tagData;
					break;
				}
				default:
				{
					var tagData = new TagDIR();
					tagData.Decode(frame, cursor, context);
					this.OptionalDIR = tagData;
					break;
				}
			}					
		}
		
	}
	
	
	/// <summary>
	/// IeTimeslotAllocation (IeTimeslotAllocation.decl)
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTimeslotAllocation
	{
		// Repetition of byte (meas: False)
		private ReadOnlyCollection<byte> m_timeslotAllocation;
		/// <summary>
		/// Repetition of byte = 1 bits @ 8
		/// </summary>
		public ReadOnlyCollection<byte> TimeslotAllocation
		{
			get
			{
				if (m_timeslotAllocation == null)
				{
					m_timeslotAllocation = new ReadOnlyCollection<byte>(new List<byte>());
				}
				
				return m_timeslotAllocation;
			}
			internal set
			{	
				m_timeslotAllocation = value;
			} 
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var tempList = new List<byte>(8);
			for (var index = 0; index < 8; index++)
			{	
				tempList.Add(unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			}
			this.TimeslotAllocation = new ReadOnlyCollection<byte>(tempList);
		}
		
	}
	
	
	/// <summary>
	/// IeMultiFrameCarrier (IeMultiFrameCarrier.decl)
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMultiFrameCarrier
	{
		/// <summary>
		/// ushort = 10 bits @ 4
		/// </summary>
		public ushort bcchCarrier { get; internal set; }
		/// <summary>
		/// byte = 6 bits @ 10
		/// </summary>
		public byte multiFrameOffset { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.bcchCarrier = unchecked((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));
			this.multiFrameOffset = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
		}
		
	}
	
	
	/// <summary>
	/// IeCellIDAndLAC (IeCellIDAndLAC.decl)
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeCellIDAndLAC
	{
		/// <summary>
		/// ushort = 16 bits @ 3
		/// </summary>
		public ushort referenceLAC { get; internal set; }
		/// <summary>
		/// ushort = 16 bits @ 19
		/// </summary>
		public ushort referenceCI { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.referenceLAC = unchecked((ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
			this.referenceCI = unchecked((ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
		}
		
	}
	
	
	/// <summary>
	/// IeBSICAndCarrier (IeBSICAndCarrier.decl)
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeBSICAndCarrier
	{
		/// <summary>
		/// ushort = 10 bits @ 4
		/// </summary>
		public ushort carrier { get; internal set; }
		/// <summary>
		/// byte = 6 bits @ 10
		/// </summary>
		public byte bsic { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.carrier = unchecked((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));
			this.bsic = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
		}
		
	}
	
	
	/// <summary>
	/// IeEphemerisSubframe1Reserved (IeEphemerisSubframe1Reserved.decl)
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeEphemerisSubframe1Reserved
	{
		/// <summary>
		/// uint = 23 bits @ 3
		/// </summary>
		public uint reserved1 { get; internal set; }
		/// <summary>
		/// uint = 24 bits @ 26
		/// </summary>
		public uint reserved2 { get; internal set; }
		/// <summary>
		/// uint = 24 bits @ 50
		/// </summary>
		public uint reserved3 { get; internal set; }
		/// <summary>
		/// ushort = 16 bits @ 74
		/// </summary>
		public ushort reserved4 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.reserved1 = unchecked((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 23));
			this.reserved2 = unchecked((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24));
			this.reserved3 = unchecked((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24));
			this.reserved4 = unchecked((ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
		}
		
	}
	
	
	/// <summary>
	/// IeUncompressedEphemeris (IeUncompressedEphemeris.decl)
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUncompressedEphemeris
	{
		/// <summary>
		/// byte = 2 bits @ 3
		/// </summary>
		public byte ephemCodeOnL2 { get; internal set; }
		/// <summary>
		/// byte = 4 bits @ 5
		/// </summary>
		public byte ephemURA { get; internal set; }
		/// <summary>
		/// byte = 6 bits @ 9
		/// </summary>
		public byte ephemSVhealth { get; internal set; }
		/// <summary>
		/// ushort = 10 bits @ 15
		/// </summary>
		public ushort ephemIODC { get; internal set; }
		/// <summary>
		/// byte = 1 bits @ 25
		/// </summary>
		public byte ephemL2Pflag { get; internal set; }
		/// <summary>
		/// IeEphemerisSubframe1Reserved = 88 bits @ 26
		/// </summary>
		public IeEphemerisSubframe1Reserved ephemSF1Rsvd { get; internal set; }
		/// <summary>
		/// short = 8 bits @ 114
		/// </summary>
		public short ephemTgd { get; internal set; }
		/// <summary>
		/// ushort = 16 bits @ 122
		/// </summary>
		public ushort ephemToc { get; internal set; }
		/// <summary>
		/// short = 8 bits @ 138
		/// </summary>
		public short ephemAF2 { get; internal set; }
		/// <summary>
		/// int = 16 bits @ 146
		/// </summary>
		public int ephemAF1 { get; internal set; }
		/// <summary>
		/// int = 22 bits @ 162
		/// </summary>
		public int ephemAF0 { get; internal set; }
		/// <summary>
		/// int = 16 bits @ 184
		/// </summary>
		public int ephemCrs { get; internal set; }
		/// <summary>
		/// int = 16 bits @ 200
		/// </summary>
		public int ephemDeltaN { get; internal set; }
		/// <summary>
		/// uint = 32 bits @ 216
		/// </summary>
		public uint ephemM0 { get; internal set; }
		/// <summary>
		/// int = 16 bits @ 248
		/// </summary>
		public int ephemCuc { get; internal set; }
		/// <summary>
		/// uint = 32 bits @ 264
		/// </summary>
		public uint ephemE { get; internal set; }
		/// <summary>
		/// int = 16 bits @ 296
		/// </summary>
		public int ephemCus { get; internal set; }
		/// <summary>
		/// uint = 32 bits @ 312
		/// </summary>
		public uint ephemAPowerHalf { get; internal set; }
		/// <summary>
		/// ushort = 16 bits @ 344
		/// </summary>
		public ushort ephemToe { get; internal set; }
		/// <summary>
		/// byte = 1 bits @ 360
		/// </summary>
		public byte ephemFitFlag { get; internal set; }
		/// <summary>
		/// byte = 5 bits @ 361
		/// </summary>
		public byte ephemAODA { get; internal set; }
		/// <summary>
		/// int = 16 bits @ 366
		/// </summary>
		public int ephemCic { get; internal set; }
		/// <summary>
		/// uint = 32 bits @ 382
		/// </summary>
		public uint ephemOmegaA0 { get; internal set; }
		/// <summary>
		/// int = 16 bits @ 414
		/// </summary>
		public int ephemCis { get; internal set; }
		/// <summary>
		/// uint = 32 bits @ 430
		/// </summary>
		public uint ephemI0 { get; internal set; }
		/// <summary>
		/// int = 16 bits @ 462
		/// </summary>
		public int ephemCrc { get; internal set; }
		/// <summary>
		/// uint = 32 bits @ 478
		/// </summary>
		public uint ephemW { get; internal set; }
		/// <summary>
		/// int = 24 bits @ 510
		/// </summary>
		public int ephemOmegaADot { get; internal set; }
		/// <summary>
		/// short = 14 bits @ 534
		/// </summary>
		public short ephemIDot { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ephemCodeOnL2 = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
			this.ephemURA = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
			this.ephemSVhealth = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
			this.ephemIODC = unchecked((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));
			this.ephemL2Pflag = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			var ephemSF1RsvdTemp = new IeEphemerisSubframe1Reserved();
			ephemSF1RsvdTemp.Decode(frame, cursor, context);
			this.ephemSF1Rsvd = ephemSF1RsvdTemp;
			this.ephemTgd = unchecked((short)((short)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 128)));
			this.ephemToc = unchecked((ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
			this.ephemAF2 = unchecked((short)((short)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 128)));
			this.ephemAF1 = unchecked((int)((int)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768)));
			this.ephemAF0 = unchecked((int)((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 22) - 2097152)));
			this.ephemCrs = unchecked((int)((int)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768)));
			this.ephemDeltaN = unchecked((int)((int)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768)));
			this.ephemM0 = unchecked((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32));
			this.ephemCuc = unchecked((int)((int)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768)));
			this.ephemE = unchecked((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32));
			this.ephemCus = unchecked((int)((int)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768)));
			this.ephemAPowerHalf = unchecked((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32));
			this.ephemToe = unchecked((ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
			this.ephemFitFlag = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			this.ephemAODA = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
			this.ephemCic = unchecked((int)((int)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768)));
			this.ephemOmegaA0 = unchecked((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32));
			this.ephemCis = unchecked((int)((int)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768)));
			this.ephemI0 = unchecked((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32));
			this.ephemCrc = unchecked((int)((int)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768)));
			this.ephemW = unchecked((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32));
			this.ephemOmegaADot = unchecked((int)((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24) - 8388608)));
			this.ephemIDot = unchecked((short)((short)((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14) - 8192))));
		}
		
	}
	
	
	/// <summary>
	/// IeAssistBTSData-R98-ExpOTD (IeAssistBTSData_R98_ExpOTD.decl)
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeAssistBTSData_R98_ExpOTD
	{
		/// <summary>
		/// ushort = 11 bits @ 3
		/// </summary>
		public ushort expectedOTD { get; internal set; }
		/// <summary>
		/// byte = 3 bits @ 14
		/// </summary>
		public byte expOTDuncertainty { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.expectedOTD = unchecked((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11));
			this.expOTDuncertainty = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
		}
		
	}
	
	
	/// <summary>
	/// IeEOTDQuality (IeEOTDQuality.decl)
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeEOTDQuality
	{
		/// <summary>
		/// byte = 3 bits @ 3
		/// </summary>
		public byte nbrOfMeasurements { get; internal set; }
		/// <summary>
		/// byte = 5 bits @ 6
		/// </summary>
		public byte stdOfEOTD { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.nbrOfMeasurements = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
			this.stdOfEOTD = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
		}
		
	}
	
	
	/// <summary>
	/// IeNeighborIdentity (IeNeighborIdentity.decl)
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeNeighborIdentity
	{
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class Tagci_2
		{
			/// <summary>
			/// ushort = 16 bits @ 6
			/// </summary>
			public ushort ci { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.ci = unchecked((ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
			}
			
		}
		
		
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagrequestIndex_4
		{
			/// <summary>
			/// byte = 4 bits @ 6
			/// </summary>
			public byte requestIndex { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.requestIndex = unchecked((byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1)));
			}
			
		}
		
		
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagsystemInfoIndex_5
		{
			/// <summary>
			/// byte = 5 bits @ 6
			/// </summary>
			public byte systemInfoIndex { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.systemInfoIndex = unchecked((byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1)));
			}
			
		}
		
		/// <summary>
		/// byte = 3 bits @ 3
		/// </summary>
		public byte _choice_2 { get; internal set; }
		public IeBSICAndCarrier OptionalbsicAndCarrier { get; internal set; }
		public Tagci_2 Optionalci_2 { get; internal set; }
		public IeMultiFrameCarrier OptionalmultiFrameCarrier { get; internal set; }
		public TagrequestIndex_4 OptionalrequestIndex_4 { get; internal set; }
		public TagsystemInfoIndex_5 OptionalsystemInfoIndex_5 { get; internal set; }
		public IeCellIDAndLAC OptionalciAndLAC { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._choice_2 = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
			switch (_choice_2)
			{
				case 0x00:
				{
					var tagData = new IeBSICAndCarrier();
					tagData.Decode(frame, cursor, context);
					this.OptionalbsicAndCarrier = tagData;
					break;
				}
				case 0x01:
				{
					var tagData = new Tagci_2();
					tagData.Decode(frame, cursor, context);
					this.Optionalci_2 = tagData;
					break;
				}
				case 0x02:
				{
					var tagData = new IeMultiFrameCarrier();
					tagData.Decode(frame, cursor, context);
					this.OptionalmultiFrameCarrier = tagData;
					break;
				}
				case 0x03:
				{
					var tagData = new TagrequestIndex_4();
					tagData.Decode(frame, cursor, context);
					this.OptionalrequestIndex_4 = tagData;
					break;
				}
				case 0x04:
				{
					var tagData = new TagsystemInfoIndex_5();
					tagData.Decode(frame, cursor, context);
					this.OptionalsystemInfoIndex_5 = tagData;
					break;
				}
				case 0x05:
				{
					var tagData = new IeCellIDAndLAC();
					tagData.Decode(frame, cursor, context);
					this.OptionalciAndLAC = tagData;
					break;
				}
			}
		}
		
	}
	
	
	/// <summary>
	/// IeAddionalDopplerFields (IeAddionalDopplerFields.decl)
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeAddionalDopplerFields
	{
		/// <summary>
		/// byte = 6 bits @ 3
		/// </summary>
		public byte doppler1 { get; internal set; }
		/// <summary>
		/// byte = 3 bits @ 9
		/// </summary>
		public byte dopplerUncertainty { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.doppler1 = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
			this.dopplerUncertainty = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
		}
		
	}
	
	
	/// <summary>
	/// IeAsn1Length (IeAsn1Length.decl)
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeAsn1Length
	{
		/// <summary>
		/// uint = 7 bits @ 4
		/// </summary>
		public uint len { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			switch (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
			{
				case 0x00:
				{
					this.len = unchecked((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
					break;
				}
				default:
				{
					switch (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
					{
						case 0x00:
						{
							this.len = unchecked((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14));
							break;
						}
						default:
						{
							throw new NotImplementedException("ASN.1 Length field greater than or equal to 16K, not implemented.");
						}
					}					
					break;
				}
			}					
		}
		
	}
	
	
	/// <summary>
	/// IeReferenceWGS84 (IeReferenceWGS84.decl)
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeReferenceWGS84
	{
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagrelativeAlt_1
		{
			/// <summary>
			/// short = 13 bits @ 39
			/// </summary>
			public short relativeAlt { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.relativeAlt = unchecked((short)((short)((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13) - 4000))));
			}
			
		}
		
		/// <summary>
		/// byte = 1 bits @ 3
		/// </summary>
		public byte bOpt_relativeAlt { get; internal set; }
		/// <summary>
		/// int = 19 bits @ 4
		/// </summary>
		public int relativeNorth { get; internal set; }
		/// <summary>
		/// int = 19 bits @ 23
		/// </summary>
		public int relativeEast { get; internal set; }
		public TagrelativeAlt_1 OptionalrelativeAlt_1 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.bOpt_relativeAlt = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			this.relativeNorth = unchecked((int)((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 19) - 200000)));
			this.relativeEast = unchecked((int)((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 19) - 200000)));
			if (bOpt_relativeAlt == 1)
			{
				var optionalDataTemp = new TagrelativeAlt_1();
				optionalDataTemp.Decode(frame, cursor, context);
				this.OptionalrelativeAlt_1 = optionalDataTemp;
			}
		}
		
	}
	
	
	/// <summary>
	/// IeSystemInfoAssistBTS-R98-ExpOTD (IeSystemInfoAssistBTS_R98_ExpOTD.decl)
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeSystemInfoAssistBTS_R98_ExpOTD
	{
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagnotPresent_1
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
			
		}
		
		/// <summary>
		/// byte = 1 bits @ 3
		/// </summary>
		public byte _choice_2 { get; internal set; }
		public TagnotPresent_1 OptionalnotPresent_1 { get; internal set; }
		public IeAssistBTSData_R98_ExpOTD Optionalpresent { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._choice_2 = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			switch (_choice_2)
			{
				case 0x00:
				{
					var tagData = new TagnotPresent_1();
					tagData.Decode(frame, cursor, context);
					this.OptionalnotPresent_1 = tagData;
					break;
				}
				case 0x01:
				{
					var tagData = new IeAssistBTSData_R98_ExpOTD();
					tagData.Decode(frame, cursor, context);
					this.Optionalpresent = tagData;
					break;
				}
			}
		}
		
	}
	
	
	/// <summary>
	/// IeOTD-Measurement (IeOTD_Measurement.decl)
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeOTD_Measurement
	{
		/// <summary>
		/// byte = 2 bits @ 3
		/// </summary>
		public byte nborTimeSlot { get; internal set; }
		/// <summary>
		/// IeEOTDQuality = 8 bits @ 5
		/// </summary>
		public IeEOTDQuality eotdQuality { get; internal set; }
		/// <summary>
		/// ushort = 16 bits @ 13
		/// </summary>
		public ushort otdValue { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.nborTimeSlot = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
			var eotdQualityTemp = new IeEOTDQuality();
			eotdQualityTemp.Decode(frame, cursor, context);
			this.eotdQuality = eotdQualityTemp;
			this.otdValue = unchecked((ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
		}
		
	}
	
	
	/// <summary>
	/// IeAddionalAngleFields (IeAddionalAngleFields.decl)
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeAddionalAngleFields
	{
		/// <summary>
		/// byte = 5 bits @ 3
		/// </summary>
		public byte azimuth { get; internal set; }
		/// <summary>
		/// byte = 3 bits @ 8
		/// </summary>
		public byte elevation { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.azimuth = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
			this.elevation = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
		}
		
	}
} 
