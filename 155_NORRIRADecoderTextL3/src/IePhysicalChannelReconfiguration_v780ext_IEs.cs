using System;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePhysicalChannelReconfiguration_v780ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v780ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
            if (ie.OptionalharqInfo != null)
            {	//Optional
                formatData.BeginIE("harqInfo", IeHARQ_Info_r7.GetValueText(ie.OptionalharqInfo));
                IeHARQ_Info_r7.FormatIE(ie.OptionalharqInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalhs_DSCH_TBSizeTable != null)
            {
                String hs_DSCH_TBSizeTable_string = String.Empty;
                hs_DSCH_TBSizeTable_string = String.Format("{0}", HS_DSCH_TBSizeTableTable.Lookup(ie.Optionalhs_DSCH_TBSizeTable.Value));
              
                formatData.AddField("hs-DSCH-TBSizeTable", hs_DSCH_TBSizeTable_string);
            }

        }

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v780ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v780ext_IEs ie)
		{
			return "PhysicalChannelReconfiguration_v780ext_IEs";
		}		
	}
}
