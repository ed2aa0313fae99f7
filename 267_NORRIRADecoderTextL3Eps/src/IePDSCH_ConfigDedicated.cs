using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3Eps;

using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps

{
    using System.Text;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePDSCH_ConfigDedicated
    {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePDSCH_ConfigDedicated ie, FormatData formatData, TextDecoderContext context)
    {
    string tempString = string.Empty;
    if(ie.p_a == 0)
    {
      tempString = "dB-6";
    }
    else if(ie.p_a == 1)
    {
      tempString = "dB-4dot77";
    }
    else if(ie.p_a == 2)
    {
      tempString = "dB-3";
    }
    else if(ie.p_a == 3)
    {
      tempString = "dB-1dot77";
    }
    else if(ie.p_a == 4)
    {
      tempString = "dB0";
    }
    else if(ie.p_a == 5)
    {
      tempString = "dB1";
    }
    else if(ie.p_a == 6)
    {
      tempString = "dB2";
    }
    else if(ie.p_a == 7)
    {
      tempString = "dB3";
    }
    else
    {
      tempString = "dB6";
    }
    formatData.AddField("p_A",tempString);
    }


public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePDSCH_ConfigDedicated ie)
{
return string.Empty;
}

public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePDSCH_ConfigDedicated ie)
{
return "PDSCH_ConfigDedicated";
}



    }




}
