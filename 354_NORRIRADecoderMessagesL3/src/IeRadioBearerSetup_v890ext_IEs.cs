using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRadioBearerSetup_v890ext_IEs
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}
		public IeDL_SecondaryCellInfoFDD_v890ext Optionaldl_SecondaryCellInfoFDD_v890ext
		{
			get;
			internal set;
		}
		public IeDL_HSPDSCH_Information_r8_ext Optionaldl_HSPDSCH_Information
		{
			get;
			internal set;
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeDL_SecondaryCellInfoFDD_v890ext ieDL_SecondaryCellInfoFDD_v89 = new IeDL_SecondaryCellInfoFDD_v890ext();
				ieDL_SecondaryCellInfoFDD_v89.Decode(frame, cursor, context);
				this.Optionaldl_SecondaryCellInfoFDD_v890ext = ieDL_SecondaryCellInfoFDD_v89;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeDL_HSPDSCH_Information_r8_ext ieDL_HSPDSCH_Information_r8_ext = new IeDL_HSPDSCH_Information_r8_ext();
				ieDL_HSPDSCH_Information_r8_ext.Decode(frame, cursor, context);
				this.Optionaldl_HSPDSCH_Information = ieDL_HSPDSCH_Information_r8_ext;
			}
		}
	}
}
