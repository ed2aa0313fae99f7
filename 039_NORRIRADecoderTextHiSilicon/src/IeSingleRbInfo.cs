using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeSingleRbInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeSingleRbInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RlcRbId", ie.RlcRbId);
            {
                string lcdString = string.Empty;
                lcdString = string.Format("{0}", ie.RbUlMode);
                formatData.AddField("RbUlMode", lcdString);
            }
          {
              string lcdString = string.Format("{0}", ie.RbDlMode);
              formatData.AddField("RbDlMode", lcdString);
          }
                
                {
                    string lcdString = string.Empty;
                    lcdString = string.Format("{0}", ie.RbState);
                    formatData.AddField("RbState", lcdString);
                }
            formatData.AddField("RlcBo", ie.RlcBo);
            formatData.AddField("RlcBoRatio", ie.RlcBoRatio);
            formatData.AddField("RlcUlRxTxRatio", ie.RlcUlRxTxRatio);
            formatData.AddField("RlcDlRxErrRatio", ie.RlcDlRxErrRatio);

        }

      
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeSingleRbInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeSingleRbInfo ie)
        {
            return "RBINFO";
           
        }

        
    }
}
