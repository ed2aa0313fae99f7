using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3Eps;

using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps

{
    using System.Text;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCrossCarrierSchedulingConfig_r10
    {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCrossCarrierSchedulingConfig_r10 ie, FormatData formatData, TextDecoderContext context)
    {
    string tempString = string.Empty;
    switch(ie._choice_2)
    {
      case 0: //Off
      tempString = "off";
      formatData.AddField("Choice2",tempString);
        break;
      case 1: //On
      tempString = "on";
      formatData.AddField("Choice2",tempString);
        break;
      default:
      tempString = "Unknown";
      formatData.AddField("Choice2",tempString);
        break;
    }


  if(ie.Optionalcif_Presence_r10 != null) //Optionalcif_Presence_r10_3
  {
   if(ie.Optionalcif_Presence_r10 != 0)
   {
    tempString = "TRUE";
   }
   else
   {
    tempString = "FALSE";
   }
   formatData.AddField("cif-Presence-r10",tempString);
  }
      if(ie.Optionalother_r10 != null) //Optionalother_r10schedulingCellId_r10_1
      {
        formatData.BeginIE("schedulingCellId-r10",IeServCellIndex_r10.GetValueText(ie.Optionalother_r10.schedulingCellId_r10));
        IeServCellIndex_r10.FormatIE(ie.Optionalother_r10.schedulingCellId_r10,formatData,context);
        formatData.EndIE();
        formatData.AddField("pdsch-Start-r10",ie.Optionalother_r10.pdsch_Start_r10);
      }
    }


public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCrossCarrierSchedulingConfig_r10 ie)
{
return string.Empty;
}

public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCrossCarrierSchedulingConfig_r10 ie)
{
return "CrossCarrierSchedulingConfig-r10";
}



    }




}
