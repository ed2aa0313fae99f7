using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSYNC_UL_Info_r4 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSYNC_UL_Info_r4 ie, FormatData formatData, TextDecoderContext context)
       {
        formatData.BeginIE("sync-UL-Codes-Bitmap", IeSync_UL_Codes_Bitmap.GetValueText(ie.sync_UL_Codes_Bitmap));
        IeSync_UL_Codes_Bitmap.FormatIE(ie.sync_UL_Codes_Bitmap, formatData, context);
        formatData.EndIE();
        formatData.AddField("prxUpPCHdes", ie.prxUpPCHdes);
        formatData.AddField("powerRampStep", ie.powerRampStep);
        string defaultMax_SYNC_UL_Transmissions = string.Empty;
        if (ie.max_SYNC_UL_Transmissions == 0)
        {
          defaultMax_SYNC_UL_Transmissions = @"tr1";
        }
        else if (ie.max_SYNC_UL_Transmissions == 1)
        {
          defaultMax_SYNC_UL_Transmissions = @"tr2";
        }
        else if (ie.max_SYNC_UL_Transmissions == 2)
        {
          defaultMax_SYNC_UL_Transmissions = @"tr4";
        }
        else if (ie.max_SYNC_UL_Transmissions == 3)
        {
          defaultMax_SYNC_UL_Transmissions = @"tr8";
        }
        else 
        {
          defaultMax_SYNC_UL_Transmissions ="ERROR Unknown enum";
        }
        formatData.AddField("max-SYNC-UL-Transmissions", defaultMax_SYNC_UL_Transmissions);
        formatData.AddField("mmax", ie.mmax);
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSYNC_UL_Info_r4 ie)
       {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         return sb.ToString();
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSYNC_UL_Info_r4 ie)
       {
        return "SYNC_UL_Info_r4";
       }
    }
}
