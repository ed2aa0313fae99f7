using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Text;
using L3 = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUL_DPCH_InfoPredef_v770ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_InfoPredef_v770ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			System.String str = System.String.Empty;
			if((ie._choice_2==0))
			{
				str = "fdd";
			}
			else 
			if ((ie._choice_2==1))
			{
				str = "tdd";
			}
			else 
			{
				str = "ERROR Unknown choice";
			}

			formatData.AddField("modeSpecificInfo",str);
			if ((ie.Optionalfdd != null))
			{
			if (ie.Optionalfdd.OptionalnumberOfTPC_Bits.HasValue) 
			{
			str = System.String.Empty;
			str = System.String.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.NumberOfTPC_BitsTable.Lookup(ie.Optionalfdd.OptionalnumberOfTPC_Bits.Value));
			formatData.AddField("numberOfTPC-Bits",str);
			}
			}
		}
		
		public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_InfoPredef_v770ext ie)
		{
			return System.String.Empty;
		}

		public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_InfoPredef_v770ext ie)
		{
			return "UL_DPCH_InfoPredef_v770ext";
		}
	}
}
