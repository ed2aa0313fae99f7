using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables{	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class PwrChannelTypeTable
	{
		private static Dictionary<PwrChannelType, string> table = new Dictionary<PwrChannelType, string>()
		{
			{ PwrChannelType.ePcpch, "PCPCH" },
			{ PwrChannelType.eDpch, "DPCH" },
			{ PwrChannelType.eFdpch, "FDPCH" },
			{ PwrChannelType.eHsdpcch, "HS-DPCCH" },
			{ PwrChannelType.eAsr3Dpch, "ASR3 DPCH" },
			{ PwrChannelType.eSGE, string.Empty },
			{ PwrChannelType.eLoopBackTest, string.Empty },
			{ PwrChannelType.eInitHDR, string.Empty }
		};
		
		public static string Lookup(PwrChannelType key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(PwrChannelType), key))
				{
					value = Enum.GetName(typeof(PwrChannelType), key);
				}
				else
				{
					value = "<invalid enum value>";
				}
			}

			return value;
		}
	}
}
