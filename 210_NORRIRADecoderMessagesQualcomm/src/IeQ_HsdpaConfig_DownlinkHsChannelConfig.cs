using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Qualcomm
{

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQ_HsdpaConfig_DownlinkHsChannelConfig
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagENABLE_OR_RESLAM
		{
			private byte localHS_CellIndex;

			private byte localRef_Fing;

			private ushort localRefFing_PSC;

			private byte localDPCH_HW_ChannelNumber;

			private byte localDPCH_SCCH_Offset;

			private ushort localStartingGlobalSubFrameNumber;

			private ushort localFinalGlobalSubFrameNumber;

			private byte localDL_DPCH_Action_CFN;

			private byte localDL_DPCH_TickCommandSent;

			public byte HS_CellIndex
			{
				get
				{
					return localHS_CellIndex;
				}
				internal set
				{
					localHS_CellIndex = value;
				}
			}

			public byte Ref_Fing
			{
				get
				{
					return localRef_Fing;
				}
				internal set
				{
					localRef_Fing = value;
				}
			}

			public ushort RefFing_PSC
			{
				get
				{
					return localRefFing_PSC;
				}
				internal set
				{
					localRefFing_PSC = value;
				}
			}

			public byte DPCH_HW_ChannelNumber
			{
				get
				{
					return localDPCH_HW_ChannelNumber;
				}
				internal set
				{
					localDPCH_HW_ChannelNumber = value;
				}
			}

			public byte DPCH_SCCH_Offset
			{
				get
				{
					return localDPCH_SCCH_Offset;
				}
				internal set
				{
					localDPCH_SCCH_Offset = value;
				}
			}

			public ushort StartingGlobalSubFrameNumber
			{
				get
				{
					return localStartingGlobalSubFrameNumber;
				}
				internal set
				{
					localStartingGlobalSubFrameNumber = value;
				}
			}

			public ushort FinalGlobalSubFrameNumber
			{
				get
				{
					return localFinalGlobalSubFrameNumber;
				}
				internal set
				{
					localFinalGlobalSubFrameNumber = value;
				}
			}

			public byte DL_DPCH_Action_CFN
			{
				get
				{
					return localDL_DPCH_Action_CFN;
				}
				internal set
				{
					localDL_DPCH_Action_CFN = value;
				}
			}

			public byte DL_DPCH_TickCommandSent
			{
				get
				{
					return localDL_DPCH_TickCommandSent;
				}
				internal set
				{
					localDL_DPCH_TickCommandSent = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(1);
				HS_CellIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				Ref_Fing = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				RefFing_PSC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				DPCH_HW_ChannelNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				DPCH_SCCH_Offset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				uint val = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] value = new byte[2]
				{
					(byte)((val >> 8) & 0xFF),
					(byte)(val & 0xFF)
				};
				Cursor cursor2 = new Cursor<byte>(16, true);
				cursor2.Move(5);
				StartingGlobalSubFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(value, cursor2, 11);
				uint val2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] value2 = new byte[2]
				{
					(byte)((val2 >> 8) & 0xFF),
					(byte)(val2 & 0xFF)
				};
				Cursor cursor3 = new Cursor<byte>(16, true);
				cursor3.Move(5);
				FinalGlobalSubFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(value2, cursor3, 11);
				DL_DPCH_Action_CFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				DL_DPCH_TickCommandSent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagDISABLE
		{
			private ushort localFinalGlobalSubFrameNumber;

			private byte localDL_DPCH_Action_CFN;

			private byte localDL_DPCH_TickCommandSent;

			public ushort FinalGlobalSubFrameNumber
			{
				get
				{
					return localFinalGlobalSubFrameNumber;
				}
				internal set
				{
					localFinalGlobalSubFrameNumber = value;
				}
			}

			public byte DL_DPCH_Action_CFN
			{
				get
				{
					return localDL_DPCH_Action_CFN;
				}
				internal set
				{
					localDL_DPCH_Action_CFN = value;
				}
			}

			public byte DL_DPCH_TickCommandSent
			{
				get
				{
					return localDL_DPCH_TickCommandSent;
				}
				internal set
				{
					localDL_DPCH_TickCommandSent = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				FinalGlobalSubFrameNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				DL_DPCH_Action_CFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				DL_DPCH_TickCommandSent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		private byte cfg_db_index;

		private byte localaction;

		private TagENABLE_OR_RESLAM localOptionalENABLE_OR_RESLAM;

		private TagDISABLE localOptionalDISABLE;

		public byte Cfg_db_index
		{
			get
			{
				return cfg_db_index;
			}
			internal set
			{
				cfg_db_index = value;
			}
		}

		public byte action
		{
			get
			{
				return localaction;
			}
			internal set
			{
				localaction = value;
			}
		}

		public TagENABLE_OR_RESLAM OptionalENABLE_OR_RESLAM
		{
			get
			{
				return localOptionalENABLE_OR_RESLAM;
			}
			internal set
			{
				localOptionalENABLE_OR_RESLAM = value;
			}
		}

		public TagDISABLE OptionalDISABLE
		{
			get
			{
				return localOptionalDISABLE;
			}
			internal set
			{
				localOptionalDISABLE = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			cursor.Move(3);
			Cfg_db_index = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			cursor.Move(2);
			action = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			if (action == 1 || action == 2)
			{
				TagENABLE_OR_RESLAM optionalENABLE_OR_RESLAM = new TagENABLE_OR_RESLAM();
				optionalENABLE_OR_RESLAM.Decode(frame, cursor, context);
				OptionalENABLE_OR_RESLAM = optionalENABLE_OR_RESLAM;
			}
			if (action == 0)
			{
				TagDISABLE tagDISABLE = new TagDISABLE();
				tagDISABLE.Decode(frame, cursor, context);
				OptionalDISABLE = tagDISABLE;
			}
		}
	}

}
