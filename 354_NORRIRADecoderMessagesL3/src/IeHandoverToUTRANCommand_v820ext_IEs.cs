using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable]
	public class IeHandoverToUTRANCommand_v820ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeRAB_InformationSetupList_v820ext Optionalrab_InformationSetupList { get; internal set; }
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var BitmapOfOptionalFlagsTempValue = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlagsTempValue.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = BitmapOfOptionalFlagsTempValue;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var Optionalrab_InformationSetupListTempValue = new IeRAB_InformationSetupList_v820ext();
				Optionalrab_InformationSetupListTempValue.Decode(frame, cursor, context);
				Optionalrab_InformationSetupList = Optionalrab_InformationSetupListTempValue;
			}
		}
		
	} // End of class IeHandoverToUTRANCommand_v820ext_IEs
	
} // End of namespace NORRIRA.Decoder.Messages.L3
