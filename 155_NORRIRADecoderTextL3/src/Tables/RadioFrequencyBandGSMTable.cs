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
	 { RadioFrequencyBandGSM.Gsm450, "gsm450" }, 
	 { RadioFrequencyBandGSM.Gsm480, "gsm480" }, 
	 { RadioFrequencyBandGSM.Gsm850, "gsm850" }, 
	 { RadioFrequencyBandGSM.Gsm900P, "gsm900P" }, 
	 { RadioFrequencyBandGSM.Gsm900E, "gsm900E" }, 
	 { RadioFrequencyBandGSM.Gsm1800, "gsm1800" }, 
	 { RadioFrequencyBandGSM.Gsm1900, "gsm1900" }, 
	 { RadioFrequencyBandGSM.Spare9, "spare9" }, 
	 { RadioFrequencyBandGSM.Spare8, "spare8" }, 
	 { RadioFrequencyBandGSM.Spare7, "spare7" }, 
	 { RadioFrequencyBandGSM.Spare6, "spare6" }, 
	 { RadioFrequencyBandGSM.Spare5, "spare5" }, 
	 { RadioFrequencyBandGSM.Spare4, "spare4" }, 
	 { RadioFrequencyBandGSM.Spare3, "spare3" }, 
	 { RadioFrequencyBandGSM.Spare2, "spare2" }, 
	 { RadioFrequencyBandGSM.Spare1, "spare1" }
	};
}
}
