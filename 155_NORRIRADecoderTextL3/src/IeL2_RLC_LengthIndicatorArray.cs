namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeL2_RLC_LengthIndicatorArray
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeL2_RLC_LengthIndicatorArray ie, FormatData formatData, TextDecoderContext context )
        {
			if (ie.OptionalLI7Array != null)
			{
				string liText = string.Empty;
				formatData.BeginArray("Length Indicator Array", String.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeL2_RLC_LengthIndicatorArray.LI7ArrayElement anElement in ie.OptionalLI7Array)
				{
					if (anElement.LI7 == 0)
						liText = string.Format("({0}) The previous RLC PDU was exactly filled with the last segment of a RLC SDU and there is no LI that indicates the end of the SDU in the previous RLC PDU.", anElement.LI7);
					else if (anElement.LI7 == 124)
						liText = string.Format("({0}) UMD PDU: The first data octet in this RLC PDU is the first octet of a RLC SDU. AMD PDU: Reserved.", anElement.LI7);
					else if (anElement.LI7 == 125)
						liText = string.Format("({0}) Reserved", anElement.LI7);
					else if (anElement.LI7 == 126)
						liText = string.Format("({0}) AMD PDU: The rest of the RLC PDU includes a piggybacked STATUS PDU. UMD PDU: Reserved.", anElement.LI7);
					else if (anElement.LI7 == 127)
						liText = string.Format("({0}) The rest of the RLC PDU is padding. The padding length can be zero.", anElement.LI7);
					else
						liText = string.Format("{0}", anElement.LI7);
					
					formatData.BeginArrayItem(liText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			
			if (ie.OptionalLI15Array != null)
			{
				string liText = string.Empty;
				formatData.BeginArray("Length Indicator Array", String.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeL2_RLC_LengthIndicatorArray.LI15ArrayElement anElement in ie.OptionalLI15Array)
				{
					if (anElement.LI15 == 0)
						liText = string.Format("({0}) The previous RLC PDU was exactly filled with the last segment of an RLC SDU and there is no LI that indicates the end of the SDU in the previous RLC PDU.", anElement.LI15);
					else if (anElement.LI15 == 32763)
						liText = string.Format("({0}) The last segment of an RLC SDU was one octet short of exactly filling the previous RLC PDU and there is no LI that indicates the end of the SDU in the previous RLC PDU. The remaining one octet in the previous RLC PDU is ignored.", anElement.LI15);
					else if (anElement.LI15 == 32764)
						liText = string.Format("({0}) UMD PDU: The first data octet in this RLC PDU is the first octet of a RLC SDU. AMD PDU: Reserved.", anElement.LI15);
					else if (anElement.LI15 == 32765)
						liText = string.Format("({0}) Reserved", anElement.LI15);
					else if (anElement.LI15 == 32766)
						liText = string.Format("({0}) AMD PDU: The rest of the RLC PDU includes a piggybacked STATUS PDU. UMD PDU: Reserved", anElement.LI15);
					else if (anElement.LI15 == 32767)
						liText = string.Format("({0}) The rest of the RLC PDU is padding. The padding length can be zero.", anElement.LI15);
					else
						liText = string.Format("{0}", anElement.LI15);
					
					formatData.BeginArrayItem(liText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
        }
        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeL2_RLC_LengthIndicatorArray ie )
        {
            string valueText = String.Empty;
            return valueText;
        }
        // Special function to generate the Name string of this IE
        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeL2_RLC_LengthIndicatorArray ie )
        {
            return "L2_RLC_LengthIndicatorArray";
        }
    }
}
