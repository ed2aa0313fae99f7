using System.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary> 
    /// IE MBMS Bearer Capabilities 
    /// </summary> 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMbmsBearerCapabilities
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsBearerCapabilities ie, FormatData formatData, TextDecoderContext context)
        {
            
	  if(ie.OptionalOctet3 != null)
	  {
	  formatData.AddField("Maximum Bit Rate for Downlink", string.Format("{0}", Utility.GetQosBitrateString(ie.OptionalOctet3.MaximumBitRateForDownLink, context.Direction==MessageDirection.Uplink))); 
	  
	  }
	  
	  if(ie.OptionalOctet4 != null)
	  {
	  string _maximumBitRateForDownLink_extended = string.Empty;
	  if(ie.OptionalOctet4.MaximumBitRateForDownLink_extended == 0)
	  {
               _maximumBitRateForDownLink_extended = "(0) Use the value indicated by the 'Maximum Bit Rate for Downlink' field";
      }
	  else
	  {
		  _maximumBitRateForDownLink_extended = string.Format("({0}) {1} kbps", ie.OptionalOctet4.MaximumBitRateForDownLink_extended, 8600 + ie.OptionalOctet4.MaximumBitRateForDownLink_extended * 100);
	  }
	  formatData.AddField("Maximum Bit Rate for Downlink (extended)", _maximumBitRateForDownLink_extended); 
	  
	  }
	  
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMbmsBearerCapabilities ie)
        {
             return string.Empty;

        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMbmsBearerCapabilities ie)
        {
            return "MBMS Bearer Capabilities";
        }


    }
}
