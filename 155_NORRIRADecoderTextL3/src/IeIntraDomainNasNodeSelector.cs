using System;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraDomainNasNodeSelector
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraDomainNasNodeSelector ie, FormatData formatData, TextDecoderContext context)
        {
            Func<string> arrangeVersion = () =>
                {
                    string text = string.Empty;
                    if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraDomainNasNodeSelector.VersionOption.release99)
                    {
                        text = "release99";
                    }
                    else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeIntraDomainNasNodeSelector.VersionOption.later)
                    {
                        text = "later";
                    }
                    else
                    {
                        text = "ERROR Unknown choice";
                    }
                    return text;
                };
            string version = arrangeVersion();
            if (version != null)
                formatData.AddField("version", version);
            if (ie.Optionalrelease99 != null)
            {
                Func<string> arrangeCn_Type = () =>
                    {
                        string text = string.Empty;
                        if (ie.Optionalrelease99._choice_4 == NORRIRA.Decoder.Messages.L3.IeIntraDomainNasNodeSelector.Release99Option.gsm_Map_IDNNS)
                        {
                            text = "gsm-Map-IDNNS";
                        }
                        else if (ie.Optionalrelease99._choice_4 == NORRIRA.Decoder.Messages.L3.IeIntraDomainNasNodeSelector.Release99Option.ansi_41_IDNNS)
                        {
                            text = "ansi-41-IDNNS";
                        }
                        else
                        {
                            text = "ERROR Unknown choice";
                        }
                        return text;
                    };
                string cn_Type = arrangeCn_Type();
                if (cn_Type != null)
                    formatData.AddField("cn-Type", cn_Type);
                if (ie.Optionalrelease99.Optionalgsm_Map_IDNNS != null)
                {
                    formatData.BeginIE("gsm-Map-IDNNS", IeGsm_map_IDNNS.GetValueText(ie.Optionalrelease99.Optionalgsm_Map_IDNNS));
                    ie.Optionalrelease99.Optionalgsm_Map_IDNNS.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalrelease99.Optionalansi_41_IDNNS != null)
                {
                    formatData.BeginIE("ansi-41-IDNNS", IeAnsi_41_IDNNS.GetValueText(ie.Optionalrelease99.Optionalansi_41_IDNNS));
                    ie.Optionalrelease99.Optionalansi_41_IDNNS.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
            Func<string> futurecodingText = () =>
                {
                    StringBuilder sb = new StringBuilder();
                    if (ie.Optional_BitStringArray_futurecoding != null)
                    {
                        foreach (var item in ie.Optional_BitStringArray_futurecoding)
                        {
                            sb.Append(string.Format("{0}", item));
                        }
                    }
                    return sb.ToString();
                };
            Func<string> itemTextFuturecoding = () =>
                {
                    string text = string.Empty;
                    if (ie.Optional_BitStringArray_futurecoding != null)
                    {
                        formatData.BeginArray("futurecoding", futurecodingText());
                        foreach (var item in ie.Optional_BitStringArray_futurecoding)
                        {
                            text = string.Format("{0}", item);
                            formatData.BeginArrayItem(text);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    return null;
                };
            itemTextFuturecoding();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraDomainNasNodeSelector ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraDomainNasNodeSelector ie)
        {
            return "IntraDomainNasNodeSelector";
        }
    }
}
