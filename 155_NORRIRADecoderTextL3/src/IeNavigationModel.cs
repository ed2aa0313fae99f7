namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeNavigationModel
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNavigationModel ie, FormatData formatData,
            TextDecoderContext context)
    {
        formatData.BeginIE("navModelList", IeSeqOfNavModelElement.GetValueText(ie.navModelList));
        IeSeqOfNavModelElement.FormatIE(ie.navModelList, formatData, context);
        formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNavigationModel ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNavigationModel ie)
    {
        return "NavigationModel";
    }
}
}
