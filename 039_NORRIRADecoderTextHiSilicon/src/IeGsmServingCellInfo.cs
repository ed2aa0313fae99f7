using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeGsmServingCellInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeGsmServingCellInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("BcchArfcn", ie.BcchArfcn);
          {
              formatData.AddField("Bsic", ie.Bsic);
          }
                  
          {
				  string lcdString = string.Empty;
				lcdString = string.Format("{0}", FrequencyBandTable.Lookup(ie.FrequencyBand));
				formatData.AddField("FrequencyBand", lcdString);
          }
        
          {
				string lcdString = string.Empty;
              if((ie.RxLevelIdle>=-120) && (ie.RxLevelIdle<=-10))
              {
					lcdString = string.Format("{0:f0} dBm", ie.RxLevelIdle);
			  }
				else
				{
					lcdString = "INVALID VALUE";
				}
				formatData.AddField("RxLevelIdle", lcdString);
          }
{
string lcdString = string.Empty;
    if ((ie.RxLevelSub < -120) || (ie.RxLevelSub > -10) )
    {
        lcdString = "INVALID VALUE";
    }
    else
				{
					lcdString = string.Format("{0:f0} dBm", ie.RxLevelSub);
				}
    formatData.AddField("RxLevelSub", lcdString);
}
      {
          
          {
string lcdString = string.Empty;
              if(( (ie.RxLevelFull<-120) || (ie.RxLevelFull>-10) ))
              {
					lcdString = "INVALID VALUE";
			  }
				else
				{
					lcdString = string.Format("{0:f0} dBm", ie.RxLevelFull);
				}
				formatData.AddField("RxLevelFull", lcdString);
          }
          
      }
 
{
    string lcdString = string.Empty;
    if ((ie.C1 < -127) || (ie.C1 > 127) )
    {
        lcdString = "INVALID VALUE";
    }
    else
				{
					lcdString = string.Format("{0}", ie.C1);
				}
    formatData.AddField("C1", lcdString);
}
                
{
    string lcdString = string.Empty;
    if ((ie.C2 < -127) || (ie.C2 > 127) )
    {
        lcdString = "INVALID VALUE";
    }
    else
				{
					lcdString = string.Format("{0}", ie.C2);
				}
    formatData.AddField("C2", lcdString);
}
      {
         string lcdString = string.Empty;
          if ((ie.C31 < -127) || (ie.C31 > 127) )
          {
              lcdString = "INVALID VALUE";
          }
          else
          {
                lcdString = string.Format("{0}", ie.C31);
          }
                formatData.AddField("C31", lcdString);
      }
                
    {
        string lcdString = string.Empty;
        if ((ie.C32 < -127) || (ie.C32 > 127) )
        {
            lcdString = "INVALID VALUE";
        }
        else
        {
                lcdString = string.Format("{0}", ie.C32);
        }
                formatData.AddField("C32", lcdString);
    }
                
    }

      
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeGsmServingCellInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeGsmServingCellInfo ie)
        {
            return "ReselServ";
           
        }

      
    }
}
