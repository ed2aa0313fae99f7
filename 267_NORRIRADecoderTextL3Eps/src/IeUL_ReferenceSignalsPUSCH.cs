using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3Eps;

using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps

{
    using System.Text;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_ReferenceSignalsPUSCH
    {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUL_ReferenceSignalsPUSCH ie, FormatData formatData, TextDecoderContext context)
    {
    string tempString = string.Empty;
    if(ie.groupHoppingEnabled != 0)
    {
    tempString = "TRUE";
    }
    else
    {
    tempString = "FALSE";
    }
    formatData.AddField("groupHoppingEnabled",tempString);
    formatData.AddField("groupAssignmentPUSCH",ie.groupAssignmentPUSCH);
    if(ie.sequenceHoppingEnabled != 0)
    {
    tempString = "TRUE";
    }
    else
    {
    tempString = "FALSE";
    }
    formatData.AddField("sequenceHoppingEnabled",tempString);
    formatData.AddField("cyclicShift",ie.cyclicShift);
    }


public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUL_ReferenceSignalsPUSCH ie)
{
return string.Empty;
}

public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUL_ReferenceSignalsPUSCH ie)
{
return "UL_ReferenceSignalsPUSCH";
}



    }




}
