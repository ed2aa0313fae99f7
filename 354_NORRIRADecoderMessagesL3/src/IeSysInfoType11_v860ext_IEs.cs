using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable]
	public class IeSysInfoType11_v860ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeMBSFNFrequencyList_v860ext OptionalmbsfnFrequencyList { get; internal set; }
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var BitmapOfOptionalFlagsTempValue = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlagsTempValue.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = BitmapOfOptionalFlagsTempValue;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var OptionalmbsfnFrequencyListTempValue = new IeMBSFNFrequencyList_v860ext();
				OptionalmbsfnFrequencyListTempValue.Decode(frame, cursor, context);
				OptionalmbsfnFrequencyList = OptionalmbsfnFrequencyListTempValue;
			}
		}
		
	} // End of class IeSysInfoType11_v860ext_IEs
	
} // End of namespace NORRIRA.Decoder.Messages.L3
