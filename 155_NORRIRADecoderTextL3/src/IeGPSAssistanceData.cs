namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeGPSAssistanceData
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGPSAssistanceData ie, FormatData formatData,
            TextDecoderContext context)
    {
        StringBuilder hexBuilder = new StringBuilder();
        if (ie._OctetStringArray_GPSAssistanceData != null)
        {
            foreach (var item in ie._OctetStringArray_GPSAssistanceData)
            {
                hexBuilder.Append(string.Format("{0:X2} ", item));
            }
        }
        string hexValue = hexBuilder.ToString();
        string lineValue = string.Empty;
        if (ie._OctetStringArray_GPSAssistanceData != null)
        {
            formatData.BeginArray("Octet string (Hex)", hexValue);
            foreach (byte lineItem in ie._OctetStringArray_GPSAssistanceData)
            {
                lineValue = string.Format("0x{0:X2}", lineItem);
                formatData.BeginArrayItem(lineValue);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGPSAssistanceData ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGPSAssistanceData ie)
    {
        return "GPSAssistanceData";
    }
}
}
