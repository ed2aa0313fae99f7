using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeDlThroughputInformationCa
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeDlThroughputInformationCa ie, FormatData formatData, TextDecoderContext context)
        {
                if (ie.DlThroughhputInfoCa != null)
                {
                    formatData.BeginArray("DlThroughhputInfoCa", string.Empty);
                          {
                            string DlThroughhputInfoCaString = string.Empty;
                            foreach (var element in ie.DlThroughhputInfoCa)
                            {
                                formatData.BeginArrayItem(DlThroughhputInfoCaString);
                                {
                                    string lcdString = string.Empty;
                                    lcdString = string.Format("{0}", IsCarrierValidTable.Lookup(element.IsCarrierValid));
                                    formatData.AddField("IsCarrierValid", lcdString);
                                }
                                {
                                    string lcdString = string.Empty;
                                    lcdString = string.Format("{0}", CarrierIndexTable.Lookup(element.CarrierIndex));
                                    formatData.AddField("CarrierIndex", lcdString);
                                }
                                    formatData.AddField("CW0TotalBitNum", element.CW0TotalBitNum);
                                    formatData.AddField("CW1TotalBitNum", element.CW1TotalBitNum);
                                    formatData.AddField("TotalBitNum", element.TotalBitNum);
                                formatData.EndArrayItem();
                            }
                        }
                   
                   formatData.EndArray();
           }
                
    }

      
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeDlThroughputInformationCa ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeDlThroughputInformationCa ie)
        {
            return "DlThroughhputInfoCa";
           
        }

      
    }
}
