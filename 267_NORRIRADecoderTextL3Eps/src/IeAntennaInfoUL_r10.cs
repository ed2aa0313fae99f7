using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3Eps;

using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps

{
    using System.Text;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAntennaInfoUL_r10
    {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoUL_r10 ie, FormatData formatData, TextDecoderContext context)
    {
    string tempString = string.Empty;
    if(ie.OptionaltransmissionModeUL_r10 != null)
    {
    if(ie.OptionaltransmissionModeUL_r10.transmissionModeUL_r10 == 0)
    {
    tempString = "tm1";
    }
    else if(ie.OptionaltransmissionModeUL_r10.transmissionModeUL_r10 == 1)
    {
      tempString = "tm2";
    }
    else if(ie.OptionaltransmissionModeUL_r10.transmissionModeUL_r10 == 2)
    {
      tempString = "tm3";
    }
    else if(ie.OptionaltransmissionModeUL_r10.transmissionModeUL_r10 == 3)
    {
      tempString = "tm4";
    }
    else if(ie.OptionaltransmissionModeUL_r10.transmissionModeUL_r10 == 4)
    {
      tempString = "tm5";
    }
    else if(ie.OptionaltransmissionModeUL_r10.transmissionModeUL_r10 == 5)
    {
      tempString = "tm6";
    }
    else if(ie.OptionaltransmissionModeUL_r10.transmissionModeUL_r10 == 6)
    {
      tempString = "tm7";
    }
    else if(ie.OptionaltransmissionModeUL_r10.transmissionModeUL_r10 == 7)
    {
      tempString = "tm8-v920";
    }
    else
    {
      tempString = "dB6";
    }
    formatData.AddField("transmissionModeUL-r10",tempString);
    }
    if (ie.OptionalfourAntennaPortActivated_r10 != null) //Optionalsequence_10-fourAntennaPortActivated-r10_7
    {
    formatData.BeginIE("fourAntennaPortActivated-r10",IeDummyIE.GetValueText(ie.OptionalfourAntennaPortActivated_r10));
    IeDummyIE.FormatIE(ie.OptionalfourAntennaPortActivated_r10,formatData,context);
    formatData.EndIE();
    }
    }


public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoUL_r10 ie)
{
return string.Empty;
}

public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoUL_r10 ie)
{
return "AntennaInfoUL-r10";
}



    }




}
