using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeMBMSCommonPTMRBInformation_v780ext_IEs
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
		public IeMBSFN_TDDInformation_LCR Optionalmbsfn_TDDInformation_LCR { get; internal set;}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1OptionalBitmap value_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			value_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = value_BitmapOfOptionalFlags;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeMBSFN_TDDInformation_LCR value_Optionalmbsfn_TDDInformation_LCR = new IeMBSFN_TDDInformation_LCR();
				value_Optionalmbsfn_TDDInformation_LCR.Decode(frame, cursor, context);
				Optionalmbsfn_TDDInformation_LCR = value_Optionalmbsfn_TDDInformation_LCR;
			}
		}
	}
}
