using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// IE Mobile_Station_Classmark_3_ValuePartContainer
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMobileStationClassmark3_ValuePartContainer
	{
	    public IeMobileStationClassmark3_ValuePart valuePart { get; internal set; }
	    
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, int length)
	    {
	        int fixedLength = 32;
	        FrameCursorPair paddingDespatch = Utility.CopyAndZeroPadDataFrame(frame, cursor, (length * 8), (fixedLength * 8));
			
	        IeMobileStationClassmark3_ValuePart local_valuePart = new IeMobileStationClassmark3_ValuePart();
	        local_valuePart.Decode(paddingDespatch.Frame, paddingDespatch.Cursor, context);
	        this.valuePart = local_valuePart;
	    }
	}
}
