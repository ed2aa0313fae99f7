using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTdscdmaL1DlCommonPhyChanCfgContentsVersion1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1DlCommonPhyChanCfgContentsVersion1 ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("numPhyCh", ie.numPhyCh);
            String arrayName = string.Empty;
            if (ie.DlCommonPhyChanCfg != null)
            {
				formatData.BeginArray("DL Common Physical Channel Setup", string.Empty);
                 foreach (var element in ie.DlCommonPhyChanCfg)
                {
                    formatData.BeginArrayItem(arrayName);
                    
                    String mappingText = string.Empty;
                    mappingText = string.Format("{0}", element.phyChanType);
                    formatData.AddField("phyChanType", mappingText);
                    
                    if (element.OptionalDlCommonPhyChanCfgPccpch != null)
                    {
                            formatData.BeginIE(IeDlCommonPhyChanCfgPccpch.GetName(element.OptionalDlCommonPhyChanCfgPccpch), IeDlCommonPhyChanCfgPccpch.GetValueText(element.OptionalDlCommonPhyChanCfgPccpch));
                            IeDlCommonPhyChanCfgPccpch.FormatIE(element.OptionalDlCommonPhyChanCfgPccpch, formatData, context);
                            formatData.EndIE();
                    }

                     if (element.OptionalDlCommonPhyChanCfgSccpch != null)
                    {
                            formatData.BeginIE(IeDlCommonPhyChanCfgSccpch.GetName(element.OptionalDlCommonPhyChanCfgSccpch), IeDlCommonPhyChanCfgSccpch.GetValueText(element.OptionalDlCommonPhyChanCfgSccpch));
                            IeDlCommonPhyChanCfgSccpch.FormatIE(element.OptionalDlCommonPhyChanCfgSccpch, formatData, context);
                            formatData.EndIE();
                    }

                      if (element.OptionalDlCommonPhyChanCfgPich != null)
                    {
                            formatData.BeginIE(IeDlCommonPhyChanCfgPich.GetName(element.OptionalDlCommonPhyChanCfgPich), IeDlCommonPhyChanCfgPich.GetValueText(element.OptionalDlCommonPhyChanCfgPich));
                            IeDlCommonPhyChanCfgPich.FormatIE(element.OptionalDlCommonPhyChanCfgPich, formatData, context);
                            formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1DlCommonPhyChanCfgContentsVersion1 ie)
        {
            return String.Empty;
        }

		public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1DlCommonPhyChanCfgContentsVersion1 ie) 
        {
              return "IE DL COMMON PHY CHAN CFG";
        }
    }
}
