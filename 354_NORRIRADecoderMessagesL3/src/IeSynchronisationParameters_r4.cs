using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSynchronisationParameters_r4
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public byte sync_UL_CodesBitmap_code7
		{
			get;
			internal set;
		}

		public byte sync_UL_CodesBitmap_code6
		{
			get;
			internal set;
		}

		public byte sync_UL_CodesBitmap_code5
		{
			get;
			internal set;
		}

		public byte sync_UL_CodesBitmap_code4
		{
			get;
			internal set;
		}

		public byte sync_UL_CodesBitmap_code3
		{
			get;
			internal set;
		}

		public byte sync_UL_CodesBitmap_code2
		{
			get;
			internal set;
		}

		public byte sync_UL_CodesBitmap_code1
		{
			get;
			internal set;
		}

		public byte sync_UL_CodesBitmap_code0
		{
			get;
			internal set;
		}

		public IeFPACH_Info_r4 fpach_Info
		{
			get;
			internal set;
		}

		public byte prxUpPCHdes
		{
			get;
			internal set;
		}

		public IeSYNC_UL_Procedure_r4 Optionalsync_UL_Procedure
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlag = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlag.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlag;
			this.sync_UL_CodesBitmap_code7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.sync_UL_CodesBitmap_code6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.sync_UL_CodesBitmap_code5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.sync_UL_CodesBitmap_code4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.sync_UL_CodesBitmap_code3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.sync_UL_CodesBitmap_code2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.sync_UL_CodesBitmap_code1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.sync_UL_CodesBitmap_code0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			IeFPACH_Info_r4 ieFPACHInfoR4 = new IeFPACH_Info_r4();
			ieFPACHInfoR4.Decode(frame, cursor, context);
			this.fpach_Info = ieFPACHInfoR4;
			this.prxUpPCHdes = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeSYNC_UL_Procedure_r4 ieSYNCULProcedureR4 = new IeSYNC_UL_Procedure_r4();
				ieSYNCULProcedureR4.Decode(frame, cursor, context);
				this.Optionalsync_UL_Procedure = ieSYNCULProcedureR4;
			}
		}
	}
}
