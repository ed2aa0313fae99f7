using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable]
	public class IeANSI_41_PrivateNeighbourListInfo
	{
		public IeANSI_41_NAS_Parameter containedType { get; internal set; }
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var containedTypeTempValue = new IeANSI_41_NAS_Parameter();
			containedTypeTempValue.Decode(frame, cursor, context);
			containedType = containedTypeTempValue;
		}
		
	} // End of class IeANSI_41_PrivateNeighbourListInfo
	
} // End of namespace NORRIRA.Decoder.Messages.L3
