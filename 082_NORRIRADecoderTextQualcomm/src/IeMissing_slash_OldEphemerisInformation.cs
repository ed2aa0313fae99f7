using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Qualcomm
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeMissing_slash_OldEphemerisInformation
{
    /// <summary>
    ///  Format
    /// </summary>
    public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeMissing_slash_OldEphemerisInformation ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("Num of Sv", ie.NUM_SV);
        formatData.AddField("GPS in ms", ie.GPS_MSEC);
        formatData.AddField("Reserved 1", ie.RESERVED_1);
        formatData.AddField("Reserved 2", ie.RESERVED_2);
        if (ie.NUM_SV_ARRAY != null)
        {
            formatData.BeginArray("Sv Elements", string.Empty);
            foreach (NORRIRA.Decoder.Messages.Qualcomm.IeMissing_slash_OldEphemerisInformation.NUM_SV_ARRAYElement element in ie.NUM_SV_ARRAY)
            {
                string sEmpty = String.Empty;
                formatData.BeginArrayItem(sEmpty);
                formatData.AddField("Sv PRN", element.SV_PRN);
                formatData.AddField("Age", element.AGE);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }

    /// <summary>
    /// Gets the value text. 
    /// </summary>
    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeMissing_slash_OldEphemerisInformation ie)
    {
        return string.Empty;
    }

    /// <summary>
    /// Gets the name. 
    /// </summary>
    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeMissing_slash_OldEphemerisInformation ie)
    {
        return "Missing OldEphemerisInformation (0x143)";
    }
} // class IeMissing_slash_OldEphemerisInformation
} // namespace
