using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3Eps;

using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps

{
    using System.Text;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCSI_RS_ConfigZPToReleaseList_r11
    {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZPToReleaseList_r11 ie, FormatData formatData, TextDecoderContext context)
    {
    string tempString = string.Empty;
    if(ie._sequence_1 != null)
    {
     formatData.BeginArray("CSI_RS_ConfigZPToReleaseList-r11",string.Empty);
     foreach(NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZPId_r11 csi_rs_configzpid_r11 in ie._sequence_1)
     {
       tempString = string.Format("{0}",csi_rs_configzpid_r11.CSI_RS_ConfigZPId_r11);
       formatData.BeginArrayItem(tempString);
       formatData.EndArrayItem();
     }
     formatData.EndArray();
    }
    }


public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZPToReleaseList_r11 ie)
{
return string.Empty;
}

public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZPToReleaseList_r11 ie)
{
return "CSI_RS_ConfigZPToReleaseList-r11";
}



    }




}
