namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeRel98_MsrPosition_Req_Extension
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRel98_MsrPosition_Req_Extension ie, FormatData formatData,
            TextDecoderContext context)
    {
        formatData.AddField("bExtBit", ie.bExtBit);
        if (ie.OptionalRel98_Ext_ExpOTD != null)
        {
            formatData.BeginIE("Rel98-Ext-ExpOTD", IeRel98_Ext_ExpOTD.GetValueText(ie.OptionalRel98_Ext_ExpOTD));
            IeRel98_Ext_ExpOTD.FormatIE(ie.OptionalRel98_Ext_ExpOTD, formatData, context);
            formatData.EndIE();
        }
        if (ie.Optionalextension != null)
        {
            formatData.BeginIE(IeAsn1OpenTypeExt.GetName(ie.Optionalextension), IeAsn1OpenTypeExt.GetValueText(ie.Optionalextension));
            IeAsn1OpenTypeExt.FormatIE(ie.Optionalextension, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRel98_MsrPosition_Req_Extension ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRel98_MsrPosition_Req_Extension ie)
    {
        return "Rel98_MsrPosition_Req_Extension";
    }
}
}
