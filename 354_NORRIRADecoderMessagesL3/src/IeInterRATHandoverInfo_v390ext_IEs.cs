using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable]
	public class IeInterRATHandoverInfo_v390ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeUE_RadioAccessCapability_v380ext Optionalue_RadioAccessCapability_v380ext { get; internal set; }
		public IeDL_PhysChCapabilityFDD_v380ext dl_PhysChCapabilityFDD_v380ext { get; internal set; }
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var BitmapOfOptionalFlagsTempValue = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlagsTempValue.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = BitmapOfOptionalFlagsTempValue;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var Optionalue_RadioAccessCapability_v380extTempValue = new IeUE_RadioAccessCapability_v380ext();
				Optionalue_RadioAccessCapability_v380extTempValue.Decode(frame, cursor, context);
				Optionalue_RadioAccessCapability_v380ext = Optionalue_RadioAccessCapability_v380extTempValue;
			}
			var dl_PhysChCapabilityFDD_v380extTempValue = new IeDL_PhysChCapabilityFDD_v380ext();
			dl_PhysChCapabilityFDD_v380extTempValue.Decode(frame, cursor, context);
			dl_PhysChCapabilityFDD_v380ext = dl_PhysChCapabilityFDD_v380extTempValue;
		}
		
	} // End of class IeInterRATHandoverInfo_v390ext_IEs
	
} // End of namespace NORRIRA.Decoder.Messages.L3
