using System;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeFingerInfoTaPathVer2
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.Qualcomm.IeFingerInfoTaPathVer2 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("PathEnr value", String.Format("{0} db (x100db)", (ie.PathEnr_x100dB / 100d)));
			formatData.AddField("Pn Position of path w.r.t EcIo Master Finger", ie.PnPosPath);
			formatData.AddField("Primary Cpich Psc", ie.P_CpichPsc);
			if(null != ie.OptionalNEIGHBOR_PATH)
			{
			    formatData.AddField("Cpich Ssc", ie.OptionalNEIGHBOR_PATH.S_CpichPsc);
			}
			string coherentIntegrationLength = String.Empty;
			if (0 == ie.S_CpichSsc)
			{
    			coherentIntegrationLength = "No Ec";
			}
			else
			{
    			coherentIntegrationLength = String.Format("{0} PN",ie.S_CpichSsc);
			}
			
			formatData.AddField("CoherentIntegrationLength", coherentIntegrationLength);
			formatData.AddField("Finger Code Index", ie.FingChanCodeIdx);
			string fingIdxText = String.Empty;
			if (ie.FingIdx != 255)
			{
			    if (ie.FingIdx >= 8)
			    {
			        fingIdxText = "Invalid";
			    }
			    else
			    {
			        fingIdxText = String.Format("{0}", ie.FingIdx);
			    }
			}
			else
			{
			    fingIdxText = "255 - Path not assigned to Rx Finger";
			}
			
			formatData.AddField("FingerIdx", fingIdxText);
			formatData.AddField("CohIntLenght", ie.CohIntLenght);
			formatData.AddField("NonCoherentIntegrationLength", ie.NonCohIntLenght);
			formatData.AddField("Virtual Path", String.Format("{0} ({1})",ie.VirtualPath,NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommVirtualPathTable.Lookup(ie.VirtualPath)));
		}
		
		public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeFingerInfoTaPathVer2 ie)
		{
			return String.Empty;
		}
		
		public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeFingerInfoTaPathVer2 ie)
		{
			return "IeFingerInfoTaPathVer2";
		}
	}
}
