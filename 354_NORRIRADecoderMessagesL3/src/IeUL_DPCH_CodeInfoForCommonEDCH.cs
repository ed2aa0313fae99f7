using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUL_DPCH_CodeInfoForCommonEDCH
	{
		#region Payload

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public ScramblingCodeType ul_DPCCHscramblingCodeType { get; internal set; }
		public IeUL_ScramblingCode Optionalul_DPCCHscramblingCode { get; internal set; }

		#endregion

		#region Public Members

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

			var ul_DPCCHscramblingCodeType = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.ul_DPCCHscramblingCodeType = (ScramblingCodeType) ul_DPCCHscramblingCodeType;

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var Optionalul_DPCCHscramblingCode = new IeUL_ScramblingCode();
				Optionalul_DPCCHscramblingCode.Decode(frame, cursor, context);
				this.Optionalul_DPCCHscramblingCode = Optionalul_DPCCHscramblingCode;
			}

		}
		#endregion
		
	}
}
