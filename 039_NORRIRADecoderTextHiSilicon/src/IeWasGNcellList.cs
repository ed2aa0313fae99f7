using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeWasGNcellList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeWasGNcellList ie, FormatData formatData, TextDecoderContext context)
        {
                {
                    string lcdString = string.Empty;
                    if (ie.RawRssi > 255)
                    {
                lcdString = string.Empty;
                lcdString = "INVALID VALUE";
                    }
                else
                {
					  if (((ie.Rssi.IsValid == false) ? true : (false==true)))
					  {
					  			lcdString = "INVALID VALUE";
					  }
                else
                {
                lcdString = string.Empty;
                lcdString = string.Format("{0}", ie.Rssi.ToString(Unit.Dbm));;
                }
                }
                    formatData.AddField("Rssi", lcdString);
                }
           
                {
                string lcdString = string.Empty;
                    if (ie.BcchArfcn > 255)
                    {
                lcdString = string.Empty;
                lcdString = "INVALID VALUE";
                    }
                    formatData.AddField("BcchArfcn", lcdString);
                }
              {
                 string lcdString = string.Empty;
                 if (ie.FreqBand > 255)
                 {
                     lcdString = string.Empty;
                     lcdString = "INVALID VALUE";
                 }
                formatData.AddField("FreqBand", lcdString);
              }
      {
          {
              string lcdString = string.Empty;
              if (ie.Ncc > 255)
              {
                  lcdString = string.Empty;
                  lcdString = "INVALID VALUE";
              }
              formatData.AddField("Ncc", lcdString);
          }
          
      }
      {
          
          {
              string lcdString = string.Empty;
              if (ie.Bcc > 255)
              {
                  lcdString = string.Empty;
                  lcdString = "INVALID VALUE";
              }
              formatData.AddField("Bcc", lcdString);
          }
          
      }
                
                {
                    string lcdString = string.Empty;
                    if (ie.RValue > 255)
                    {
                        lcdString = string.Empty;
                        lcdString = "INVALID VALUE";
                    }
                    formatData.AddField("RValue", lcdString);
                }
                
                {
                    string lcdString = string.Empty;
                    if (ie.HValue > 255)
                    {
                        lcdString = string.Empty;
                        lcdString = "INVALID VALUE";
                    }
                    formatData.AddField("HValue", lcdString);
                }
                
                {
                    string lcdString = string.Empty;
                    lcdString = string.Format("{0}", ie.TreselFlg);
                    formatData.AddField("TreselFlg", lcdString);
                }
                
                {
                string lcdString = string.Empty;
                lcdString = string.Format("{0}", ie.TEvaluateFlg);
                formatData.AddField("TEvaluateFlg", lcdString);
                }
                
                {
                    string lcdString = string.Empty;
                    lcdString = string.Format("{0}", ie.TnFlg);
                    formatData.AddField("TnFlg", lcdString);
                }
                
    }

      
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeWasGNcellList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeWasGNcellList ie)
        {
            return "GsmList";
           
        }

      
    }
}
