using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasGapConfig
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasGapConfig ie, FormatData formatData, TextDecoderContext context)
        {
            string choice2Text = String.Empty;

            switch (ie._choice_2)
            {
            case NORRIRA.Decoder.Messages.L3Eps.IeMeasGapConfig._choice_2Element.release:
                choice2Text = "Present release";
                break;
            case NORRIRA.Decoder.Messages.L3Eps.IeMeasGapConfig._choice_2Element.setup:
                choice2Text = "Present setup";
                break;
            default:
                choice2Text = "(Not Installed)";
                break;
            }

            formatData.AddField("setup", choice2Text, new System.Object[0]);

            if (ie.Optionalsetup != null)
            {
                if (ie.Optionalsetup.OptionalNormalScope != null)
                {
                    string gapText = String.Empty;
                    if (ie.Optionalsetup.OptionalNormalScope._choice_4 == NORRIRA.Decoder.Messages.L3Eps.IeMeasGapConfig.Optionalsetup_Type.OptionalNormalScope_Type._choice_4Element.gp0)
                        gapText = "gp0";
                    else if (ie.Optionalsetup.OptionalNormalScope._choice_4 == NORRIRA.Decoder.Messages.L3Eps.IeMeasGapConfig.Optionalsetup_Type.OptionalNormalScope_Type._choice_4Element.gp1)
                        gapText = "gp1";
                    else
                        gapText = "(Not Installed)";

                    formatData.AddField("Gap tone", gapText, new System.Object[0]);

                    if (ie.Optionalsetup.OptionalNormalScope.Optionalgp0 != null)
                        formatData.AddField("gp0", (System.Byte)ie.Optionalsetup.OptionalNormalScope.Optionalgp0);

                    if (ie.Optionalsetup.OptionalNormalScope.Optionalgp1 != null)
                    {
                        formatData.AddField("gp1", (System.Byte)ie.Optionalsetup.OptionalNormalScope.Optionalgp1);
                    }
                }

                if (ie.Optionalsetup.OptionalExtendedScope != null)
                {
                    formatData.AddField("normalScope", "(Not Installed)", new System.Object[0]);
                    formatData.BeginIE(ie.Optionalsetup.OptionalExtendedScope.NumberOfExtendedBytes.GetName(), ie.Optionalsetup.OptionalExtendedScope.NumberOfExtendedBytes.GetValueText());
                    ie.Optionalsetup.OptionalExtendedScope.NumberOfExtendedBytes.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasGapConfig ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasGapConfig ie)
        {
            return "setup";
        }
    }
}
