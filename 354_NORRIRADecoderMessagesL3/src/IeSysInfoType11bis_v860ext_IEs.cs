using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable]
	public class IeSysInfoType11bis_v860ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeCSG_PSCSplitInfo Optionalcsg_PSCSplitInfo { get; internal set; }
		public IeCSG_DedicatedFrequencyInfoList Optionalcsg_DedicatedFrequencyInfoList { get; internal set; }
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var BitmapOfOptionalFlagsTempValue = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlagsTempValue.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = BitmapOfOptionalFlagsTempValue;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var Optionalcsg_PSCSplitInfoTempValue = new IeCSG_PSCSplitInfo();
				Optionalcsg_PSCSplitInfoTempValue.Decode(frame, cursor, context);
				Optionalcsg_PSCSplitInfo = Optionalcsg_PSCSplitInfoTempValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var Optionalcsg_DedicatedFrequencyInfoListTempValue = new IeCSG_DedicatedFrequencyInfoList();
				Optionalcsg_DedicatedFrequencyInfoListTempValue.Decode(frame, cursor, context);
				Optionalcsg_DedicatedFrequencyInfoList = Optionalcsg_DedicatedFrequencyInfoListTempValue;
			}
		}
		
	} // End of class IeSysInfoType11bis_v860ext_IEs
	
} // End of namespace NORRIRA.Decoder.Messages.L3
