namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeReferenceIdentityType
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReferenceIdentityType ie, FormatData formatData,
            TextDecoderContext context)
    {
        string fieldValue = string.Empty;
        if (ie._choice_2 == 0)
        {
            fieldValue = "bsicAndCarrier";
        }
        else if (ie._choice_2 == 1)
        {
            fieldValue = "ci";
        }
        else if (ie._choice_2 == 2)
        {
            fieldValue = "requestIndex";
        }
        else if (ie._choice_2 == 3)
        {
            fieldValue = "systemInfoIndex";
        }
        else if (ie._choice_2 == 4)
        {
            fieldValue = "ciAndLAC";
        }
        else
        {
            fieldValue = "ERROR Unknown choice";
        }
        formatData.AddField("ReferenceIdentityType", fieldValue);
        if (ie.OptionalbsicAndCarrier != null)
        {
            formatData.BeginIE("bsicAndCarrier", IeBSICAndCarrier.GetValueText(ie.OptionalbsicAndCarrier));
            IeBSICAndCarrier.FormatIE(ie.OptionalbsicAndCarrier, formatData, context);
            formatData.EndIE();
        }
        if (ie.Optionalci_2 != null)
        {
            formatData.AddField("ci", ie.Optionalci_2.ci);
        }
        if (ie.OptionalrequestIndex_3 != null)
        {
            formatData.AddField("requestIndex", ie.OptionalrequestIndex_3.requestIndex);
        }
        if (ie.OptionalsystemInfoIndex_4 != null)
        {
            formatData.AddField("systemInfoIndex", ie.OptionalsystemInfoIndex_4.systemInfoIndex);
        }
        if (ie.OptionalciAndLAC != null)
        {
            formatData.BeginIE("ciAndLAC", IeCellIDAndLAC.GetValueText(ie.OptionalciAndLAC));
            IeCellIDAndLAC.FormatIE(ie.OptionalciAndLAC, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReferenceIdentityType ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReferenceIdentityType ie)
    {
        return "ReferenceIdentityType";
    }
}
}
