using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeHsdpaInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeHsdpaInfo ie, FormatData formatData, TextDecoderContext context)
        {
            {
                string lcdString = string.Empty;
                if (ie.UarfcnCarrier == 0xffff)
                {
                    lcdString = "INVALID VALUE";
                }

                else
                {
                    lcdString = string.Format("{0}", ie.UarfcnCarrier);
                }
                formatData.AddField("UarfcnCarrier", lcdString);
             }
           if (ie.OptionalHarqNumberOfProcesses != null)
           {
           formatData.AddField("OptionalHarqNumberOfProcesses", ie.OptionalHarqNumberOfProcesses);
           {
               string lcdString = string.Empty;
               if (ie.OptionalHarqMemorySize != null)
               {
                   formatData.BeginArray("HarqMemorySize", string.Empty);
                   foreach (ushort element in ie.OptionalHarqMemorySize)
                   {
                       lcdString = string.Format("{0}", element);
                       formatData.BeginArrayItem(lcdString);
                       formatData.EndArrayItem();
                   }
                   formatData.EndArray();
               }
           }
           {
               string lcdString = string.Empty;
               lcdString = string.Format("{0}", ie.OptionalMidambleAllocationMode);
               formatData.AddField("OptionalMidambleAllocationMode", lcdString);
           }
           formatData.AddField("OptionalMidambleShift", ie.OptionalMidambleShift);
           formatData.AddField("OptionalMidambleConfiguration", ie.OptionalMidambleConfiguration);
           formatData.AddField("OptionalFlushSoftBuffer", ie.OptionalFlushSoftBuffer);
           formatData.AddField("OptionalHsscchNum", ie.OptionalHsscchNum);
           
           if (ie.OptionalHsscchInfo != null)
           {
                    formatData.BeginArray("OptionalHsscchInfo", string.Empty);
                          {
                            string OptionalHsscchInfoString = string.Empty;
                            foreach (var element in ie.OptionalHsscchInfo)
                            {
                                formatData.BeginArrayItem(OptionalHsscchInfoString);
                                formatData.BeginIE("HsscchInfo",IeHsscchInfoDhi.GetValueText(element));
                                IeHsscchInfoDhi.FormatIE(element, formatData,context);
                                formatData.EndIE();
                                formatData.EndArrayItem();
                            }
                        }
                   
                   formatData.EndArray();
           }
           }
                
    }

      
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeHsdpaInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeHsdpaInfo ie)
        {
            return "HsdpaInfoDhi";
           
        }

      
    }
}
