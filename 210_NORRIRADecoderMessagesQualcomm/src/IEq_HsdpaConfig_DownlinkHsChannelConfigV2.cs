/*
 * Decodes one downlink HS channel configuration record from a bit stream. A shared cursor advances
 * through the frame as each field is read. Out-of-range values are recorded as warnings through
 * the decoder context, the values are kept, and decoding continues. A 2-bit action value picks one
 * of two nested sub-records: TagDISABLE when it is 0, otherwise TagENABLE_OR_RESLAM. The latter
 * then picks TagRESLAM or TagENABLE. Exactly one optional at each level is filled, and the other
 * stays null.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQ_HsdpaConfig_DownlinkHsChannelConfigV2
	{
		private byte cfgDbIndex;
		private byte actionValue;
		/// <summary>
		/// Set only when action is non-zero; null otherwise.
		/// </summary>
		private IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.TagENABLE_OR_RESLAM optionalEnableOrReslam;
		/// <summary>
		/// Set only when action is 0; null otherwise.
		/// </summary>
		private IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.TagDISABLE optionalDisable;
		public byte Cfg_db_index
		{
			get
			{
				return this.cfgDbIndex;
			}
			internal set
			{
				this.cfgDbIndex = value;
			}
		}
		public byte action
		{
			get
			{
				return this.actionValue;
			}
			internal set
			{
				this.actionValue = value;
			}
		}
		public IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.TagENABLE_OR_RESLAM OptionalENABLE_OR_RESLAM
		{
			get
			{
				return this.optionalEnableOrReslam;
			}
			internal set
			{
				this.optionalEnableOrReslam = value;
			}
		}
		public IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.TagDISABLE OptionalDISABLE
		{
			get
			{
				return this.optionalDisable;
			}
			internal set
			{
				this.optionalDisable = value;
			}
		}
		/// <summary>
		/// Reads an 8-bit header: a 1-bit skip, a 5-bit index and a 2-bit action, followed by the
		/// chosen sub-record. The caller must place the cursor on the first bit of the record.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte VersionNumber)
		{
			// Skips one leading bit so the index starts at the second bit of the header byte.
			cursor.Move(1);
			this.Cfg_db_index = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			// A 5-bit field can hold up to 31, so values 26 to 31 are warned about but still
			// stored.
			if (this.Cfg_db_index > 25)
			{
				// The warning's bit span is counted back from the cursor, which has already moved
				// past the 5 bits just read.
				context.AddRangeFaultWarning(ItemStrings.CfgDbIndexNotWithinValidRange, this.Cfg_db_index, ItemStrings.CFN, cursor.BitPosition - 5, cursor.BitPosition - 1);
			}
			this.action = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			// The action is 2 bits (0 to 3), so values 1, 2 and 3 all take this branch, and the
			// action is passed down to choose the inner variant.
			if (this.action > 0)
			{
				IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.TagENABLE_OR_RESLAM tagENABLE_OR_RESLAM = new IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.TagENABLE_OR_RESLAM();
				tagENABLE_OR_RESLAM.Decode(frame, cursor, context, this.action, VersionNumber);
				this.OptionalENABLE_OR_RESLAM = tagENABLE_OR_RESLAM;
			}
			// This test and the one above are mutually exclusive, so exactly one sub-record is
			// decoded per call.
			if (this.action == 0)
			{
				IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.TagDISABLE tagDISABLE = new IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.TagDISABLE();
				tagDISABLE.Decode(frame, cursor, context);
				this.OptionalDISABLE = tagDISABLE;
			}
		}
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagENABLE_OR_RESLAM
		{
			private byte hsCellIndex;
			private byte refFing;
			private ushort refFingPsc;
			private byte dpchHwChannelNumber;
			private byte dpchScchOffset;
			private byte? optionalHsOffset;
			private ushort startingGlobalSubFrameNumber;
			private IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.TagENABLE_OR_RESLAM.TagRESLAM optionalReslam;
			private IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.TagENABLE_OR_RESLAM.TagENABLE optionalEnable;
			private byte dlDpchActionCfn;
			private byte dlDpchTickCommandSent;
			public byte HS_CellIndex
			{
				get
				{
					return this.hsCellIndex;
				}
				internal set
				{
					this.hsCellIndex = value;
				}
			}
			public byte Ref_Fing
			{
				get
				{
					return this.refFing;
				}
				internal set
				{
					this.refFing = value;
				}
			}
			public ushort RefFing_PSC
			{
				get
				{
					return this.refFingPsc;
				}
				internal set
				{
					this.refFingPsc = value;
				}
			}
			public byte DPCH_HW_ChannelNumber
			{
				get
				{
					return this.dpchHwChannelNumber;
				}
				internal set
				{
					this.dpchHwChannelNumber = value;
				}
			}
			public byte DPCH_SCCH_Offset
			{
				get
				{
					return this.dpchScchOffset;
				}
				internal set
				{
					this.dpchScchOffset = value;
				}
			}
			public byte? OptionalHS_Offset
			{
				get
				{
					return this.optionalHsOffset;
				}
				internal set
				{
					this.optionalHsOffset = value;
				}
			}
			public ushort StartingGlobalSubFrameNumber
			{
				get
				{
					return this.startingGlobalSubFrameNumber;
				}
				internal set
				{
					this.startingGlobalSubFrameNumber = value;
				}
			}
			public IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.TagENABLE_OR_RESLAM.TagRESLAM OptionalRESLAM
			{
				get
				{
					return this.optionalReslam;
				}
				internal set
				{
					this.optionalReslam = value;
				}
			}
			public IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.TagENABLE_OR_RESLAM.TagENABLE OptionalENABLE
			{
				get
				{
					return this.optionalEnable;
				}
				internal set
				{
					this.optionalEnable = value;
				}
			}
			public byte DL_DPCH_Action_CFN
			{
				get
				{
					return this.dlDpchActionCfn;
				}
				internal set
				{
					this.dlDpchActionCfn = value;
				}
			}
			public byte DL_DPCH_TickCommandSent
			{
				get
				{
					return this.dlDpchTickCommandSent;
				}
				internal set
				{
					this.dlDpchTickCommandSent = value;
				}
			}
			/// <summary>
			/// Reads, in order: a 1-bit skip, 3-bit cell index, 4-bit value, 16-bit value, two
			/// bytes, an optional byte, a 16-bit subframe word, a 16-bit variant block and two
			/// trailing bytes. The cursor ends just past the last byte.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte action, byte VersionNumber)
			{
				// Skips one bit so the 3-bit and 4-bit fields fill out the rest of this byte.
				cursor.Move(1);
				this.HS_CellIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				if (this.HS_CellIndex > 7)
				{
					context.AddRangeFaultWarning(ItemStrings.InvalidHsCellIndex, this.HS_CellIndex, ItemStrings.HSPDSCHIdentity, cursor.BitPosition - 3, cursor.BitPosition - 1);
				}
				this.Ref_Fing = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				if (this.Ref_Fing > 11)
				{
					context.AddRangeFaultWarning(ItemStrings.Invalid, this.Ref_Fing, ItemStrings.CFN, cursor.BitPosition - 4, cursor.BitPosition - 1);
				}
				// This 16-bit field is read little-endian, unlike the big-endian bit fields around
				// it. The warning span of 16 bits matches that width.
				this.RefFing_PSC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (this.RefFing_PSC > 511)
				{
					context.AddRangeFaultWarning(ItemStrings.PSCOutofRange, this.RefFing_PSC, ItemStrings.CFN, cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				this.DPCH_HW_ChannelNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.DPCH_SCCH_Offset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (this.DPCH_SCCH_Offset > 149)
				{
					context.AddRangeFaultWarning(ItemStrings.Invalid, this.DPCH_SCCH_Offset, ItemStrings.CFN, cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				// Only version 7 carries this extra byte. For other versions nothing is consumed,
				// OptionalHS_Offset stays null, and every later field shifts 8 bits earlier.
				if (VersionNumber == 7)
				{
					this.OptionalHS_Offset = new byte?(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				// Reads 16 bits little-endian, then splits them into a big-endian two-byte array
				// with the high byte first.
				uint value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] array = new byte[2];
				Cursor cursor2 = new Cursor<byte>(16, true);
				array[0] = (byte)(value >> 8 & 255u);
				array[1] = (byte)(value & 255u);
				// Skipping the top 5 bits of the rebuilt 16-bit word and reading 11 bits keeps
				// only the low 11 bits of the value. For example, 0x1234 becomes the bytes 0x12,
				// 0x34, and the result is 0x234 = 564. The same result as value & 0x7FF.
				cursor2.Move(5);
				// The separate cursor reads from the local array, so the frame cursor is not moved
				// by this step.
				this.StartingGlobalSubFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(array, cursor2, 11);
				// Action 2 selects the RESLAM variant; actions 1 and 3 both fall through to
				// ENABLE.
				if (action == 2)
				{
					IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.TagENABLE_OR_RESLAM.TagRESLAM tagRESLAM = new IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.TagENABLE_OR_RESLAM.TagRESLAM();
					tagRESLAM.Decode(frame, cursor, context);
					this.OptionalRESLAM = tagRESLAM;
				}
				else
				{
					IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.TagENABLE_OR_RESLAM.TagENABLE tagENABLE = new IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.TagENABLE_OR_RESLAM.TagENABLE();
					tagENABLE.Decode(frame, cursor, context);
					this.OptionalENABLE = tagENABLE;
				}
				// Both variants consume exactly 16 bits, so these trailing bytes sit at the same
				// position whichever branch ran.
				this.DL_DPCH_Action_CFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.DL_DPCH_TickCommandSent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// The same upper bound of 149 is applied to DPCH_SCCH_Offset above and in
				// TagDISABLE.
				if (this.DL_DPCH_TickCommandSent > 149)
				{
					context.AddRangeFaultWarning(ItemStrings.DLDPCH_TCSOutOfRange, this.DL_DPCH_TickCommandSent, ItemStrings.CFN, cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
			}
			[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagRESLAM
			{
				private ushort finalGlobalSubFrameNumber;
				public ushort FinalGlobalSubFrameNumber
				{
					get
					{
						return this.finalGlobalSubFrameNumber;
					}
					internal set
					{
						this.finalGlobalSubFrameNumber = value;
					}
				}
				/// <summary>
				/// Consumes exactly 16 bits from the frame cursor.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// Uses the same 16-bit little-endian read and low-11-bit extraction as
					// StartingGlobalSubFrameNumber, so the result is always 0 to 2047. No range
					// warning is raised here.
					uint value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] array = new byte[2];
					Cursor cursor2 = new Cursor<byte>(16, true);
					array[0] = (byte)(value >> 8 & 255u);
					array[1] = (byte)(value & 255u);
					cursor2.Move(5);
					this.FinalGlobalSubFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(array, cursor2, 11);
				}
			}
			[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagENABLE
			{
				/// <summary>
				/// Holds no fields; it exists to consume the 16-bit block so the parent's following
				/// fields stay aligned.
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					cursor.Move(16);
				}
			}
		}
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagDISABLE
		{
			private ushort finalGlobalSubFrameNumber;
			private byte dlDpchActionCfn;
			private byte dlDpchTickCommandSent;
			public ushort FinalGlobalSubFrameNumber
			{
				get
				{
					return this.finalGlobalSubFrameNumber;
				}
				internal set
				{
					this.finalGlobalSubFrameNumber = value;
				}
			}
			public byte DL_DPCH_Action_CFN
			{
				get
				{
					return this.dlDpchActionCfn;
				}
				internal set
				{
					this.dlDpchActionCfn = value;
				}
			}
			public byte DL_DPCH_TickCommandSent
			{
				get
				{
					return this.dlDpchTickCommandSent;
				}
				internal set
				{
					this.dlDpchTickCommandSent = value;
				}
			}
			/// <summary>
			/// Reads 32 bits: a 16-bit little-endian subframe number and then two bytes. Unlike the
			/// RESLAM variant, the whole 16-bit value is kept without masking.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.FinalGlobalSubFrameNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				// The full 16-bit value can reach 65535. Values above 1279 are warned about but
				// still stored.
				if (this.FinalGlobalSubFrameNumber > 1279)
				{
					context.AddRangeFaultWarning(ItemStrings.GlobalCfnOutOfRange, this.FinalGlobalSubFrameNumber, ItemStrings.CFN, cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				this.DL_DPCH_Action_CFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// The two trailing bytes match the field order that closes TagENABLE_OR_RESLAM,
				// with the same bound of 149 on the second byte.
				this.DL_DPCH_TickCommandSent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (this.DL_DPCH_TickCommandSent > 149)
				{
					context.AddRangeFaultWarning(ItemStrings.DLDPCH_TCSOutOfRange, this.DL_DPCH_TickCommandSent, ItemStrings.CFN, cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
			}
		}
	}
}
