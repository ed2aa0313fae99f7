using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable]
	public class IeSysInfoType15_va40ext_IEs
	{
		public IeUE_Positioning_GPS_ReferenceTime_va40ext ue_Positioning_GPS_ReferenceTime { get; internal set; }
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var ue_Positioning_GPS_ReferenceTimeTempValue = new IeUE_Positioning_GPS_ReferenceTime_va40ext();
			ue_Positioning_GPS_ReferenceTimeTempValue.Decode(frame, cursor, context);
			ue_Positioning_GPS_ReferenceTime = ue_Positioning_GPS_ReferenceTimeTempValue;
		}
		
	} // End of class IeSysInfoType15_va40ext_IEs
	
} // End of namespace NORRIRA.Decoder.Messages.L3
