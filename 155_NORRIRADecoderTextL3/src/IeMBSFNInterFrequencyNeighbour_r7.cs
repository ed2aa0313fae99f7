using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBSFNInterFrequencyNeighbour_r7
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBSFNInterFrequencyNeighbour_r7 ie, FormatData formatData, TextDecoderContext context)
	    {
	        formatData.BeginIE("mbsfnFrequency", IeFrequencyInfo.GetValueText(ie.mbsfnFrequency));
	        IeFrequencyInfo.FormatIE(ie.mbsfnFrequency, formatData, context);
	        formatData.EndIE();		
	        var selectedString = string.Empty;
	        if (ie._choice_2 == 0)
	        {
	            selectedString = "mbsfnServicesNotified";
	        }
	        else if (ie._choice_2 == 1)
	        {
	            selectedString = "mbsfnServicesNotNotified";
	        }
	        else
	        {
	            selectedString = "ERROR Unknown choice";
	        }
	        formatData.AddField("mbsfnServicesNotification", selectedString);
	        if (ie.OptionalmbsfnServicesNotNotified != null)
	        {
	            formatData.BeginIE("mbsfnServicesNotNotified", IeMBSFNservicesNotNotified_r7.GetValueText(ie.OptionalmbsfnServicesNotNotified));
	            IeMBSFNservicesNotNotified_r7.FormatIE(ie.OptionalmbsfnServicesNotNotified, formatData, context);
	            formatData.EndIE();		
	        }
	    }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBSFNInterFrequencyNeighbour_r7 ie)
	    {
	        return string.Empty;
	    }

	    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBSFNInterFrequencyNeighbour_r7 ie)
	    {
	        return "MBSFNInterFrequencyNeighbour_r7";
	    }
	}
}
