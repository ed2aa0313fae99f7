using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3.Tables
{
/// <summary>
	///<![CDATA[ Enumerated GSM RF bands supported by the device.]]><br></br>
	/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class RadioFrequencyBandGSMTable
{
	public static string Lookup(RadioFrequencyBandGSM key)
	{
		string strValue = string.Empty;
		
		if(!table.TryGetValue(key, out strValue))
		{
		   if(Enum.IsDefined(typeof(RadioFrequencyBandGSM), key))
		   {
			  strValue = Enum.GetName(typeof(RadioFrequencyBandGSM), key);
		   }
		   else
		   {
			  strValue = "Undefined value";
		   }
		}
		return strValue;
	
	}
	
	private static Dictionary<RadioFrequencyBandGSM, string> table = new Dictionary<RadioFrequencyBandGSM, string>		{
	 { RadioFrequencyBandGSM.gsm450, "gsm450" }, 
	 { RadioFrequencyBandGSM.gsm480, "gsm480" }, 
	 { RadioFrequencyBandGSM.gsm850, "gsm850" }, 
	 { RadioFrequencyBandGSM.gsm900P, "gsm900P" }, 
	 { RadioFrequencyBandGSM.gsm900E, "gsm900E" }, 
	 { RadioFrequencyBandGSM.gsm1800, "gsm1800" }, 
	 { RadioFrequencyBandGSM.gsm1900, "gsm1900" }, 
	 { RadioFrequencyBandGSM.spare9, "spare9" }, 
	 { RadioFrequencyBandGSM.spare8, "spare8" }, 
	 { RadioFrequencyBandGSM.spare7, "spare7" }, 
	 { RadioFrequencyBandGSM.spare6, "spare6" }, 
	 { RadioFrequencyBandGSM.spare5, "spare5" }, 
	 { RadioFrequencyBandGSM.spare4, "spare4" }, 
	 { RadioFrequencyBandGSM.spare3, "spare3" }, 
	 { RadioFrequencyBandGSM.spare2, "spare2" }, 
	 { RadioFrequencyBandGSM.spare1, "spare1" }
	};
}
}
