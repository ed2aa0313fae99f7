using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasSubframePattern_r10
    {
        public static void FormatIE(this Messages.L3Eps.IeMeasSubframePattern_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalNormalScope != null)
            {
                string text = string.Empty;
                if (ie.OptionalNormalScope._choice_2 == 0)
                {
                    text = "subframePatternFDD";
                }
                else if (ie.OptionalNormalScope._choice_2 == 1)
                {
                    text = "subframePatternTDD";
                }
                else
                {
                    text = "choice-extension";
                }
                formatData.AddField("choice", text);
                if (ie.OptionalNormalScope.OptionalsubframePatternFDD_r10 != null)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    if (ie.OptionalNormalScope.OptionalsubframePatternFDD_r10._BitStringArray_subframePatternFDD_r10 != null)
                    {
                        foreach (byte item in ie.OptionalNormalScope.OptionalsubframePatternFDD_r10._BitStringArray_subframePatternFDD_r10)
                        {
                            stringBuilder.Append(string.Format("0x{0:X2}", item));
                        }
                    }
                    string text2 = stringBuilder.ToString();
                    if (ie.OptionalNormalScope.OptionalsubframePatternFDD_r10._BitStringArray_subframePatternFDD_r10 != null)
                    {
                        formatData.BeginArray("subframePatternFDD", text2);
                        foreach (byte item2 in ie.OptionalNormalScope.OptionalsubframePatternFDD_r10._BitStringArray_subframePatternFDD_r10)
                        {
                            string arrayItemDescription = string.Format("0x{0:X2}", item2);
                            formatData.BeginArrayItem(arrayItemDescription);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r10 != null)
                {
                    if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope != null)
                    {
                        string text3 = string.Empty;
                        if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope._choice_4 == 0)
                        {
                            text3 = "subframeConfig1-5-r10";
                        }
                        else if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope._choice_4 == 1)
                        {
                            text3 = "subframeConfig0-r10";
                        }
                        else if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope._choice_4 == 2)
                        {
                            text3 = "subframeConfig6-r10";
                        }
                        else
                        {
                            text3 = "choice-extension";
                        }
                        formatData.AddField("subframePatternTDD", text3);
                        if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope.OptionalsubframeConfig1_5_r10 != null)
                        {
                            StringBuilder stringBuilder2 = new StringBuilder();
                            if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope.OptionalsubframeConfig1_5_r10._BitStringArray_subframeConfig1_5_r10 != null)
                            {
                                foreach (byte item3 in ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope.OptionalsubframeConfig1_5_r10._BitStringArray_subframeConfig1_5_r10)
                                {
                                    stringBuilder2.Append(string.Format("0x{0:X2}", item3));
                                }
                            }
                            string text4 = stringBuilder2.ToString();
                            if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope.OptionalsubframeConfig1_5_r10._BitStringArray_subframeConfig1_5_r10 != null)
                            {
                                formatData.BeginArray("subframeConfig1-5-r10", text4);
                                foreach (byte item4 in ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope.OptionalsubframeConfig1_5_r10._BitStringArray_subframeConfig1_5_r10)
                                {
                                    string arrayItemDescription2 = string.Format("0x{0:X2}", item4);
                                    formatData.BeginArrayItem(arrayItemDescription2);
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                        }
                        if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope.OptionalsubframeConfig0_r10 != null)
                        {
                            StringBuilder stringBuilder3 = new StringBuilder();
                            if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope.OptionalsubframeConfig0_r10._BitStringArray_subframeConfig0_r10 != null)
                            {
                                foreach (byte item5 in ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope.OptionalsubframeConfig0_r10._BitStringArray_subframeConfig0_r10)
                                {
                                    stringBuilder3.Append(string.Format("0x{0:X2}", item5));
                                }
                            }
                            string text5 = stringBuilder3.ToString();
                            string text6 = string.Empty;
                            if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope.OptionalsubframeConfig0_r10._BitStringArray_subframeConfig0_r10 != null)
                            {
                                formatData.BeginArray("subframeConfig0-r10", text5);
                                foreach (byte item6 in ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope.OptionalsubframeConfig0_r10._BitStringArray_subframeConfig0_r10)
                                {
                                    text6 = string.Format("0x{0:X2}", item6);
                                    formatData.BeginArrayItem(text6);
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                        }
                        if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope.OptionalsubframeConfig6_r10 != null)
                        {
                            StringBuilder stringBuilder4 = new StringBuilder();
                            if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope.OptionalsubframeConfig6_r10._BitStringArray_subframeConfig6_r10 != null)
                            {
                                foreach (byte item7 in ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope.OptionalsubframeConfig6_r10._BitStringArray_subframeConfig6_r10)
                                {
                                    stringBuilder4.Append(string.Format("0x{0:X2}", item7));
                                }
                            }
                            string text8 = stringBuilder4.ToString();
                            string text7 = string.Empty;
                            if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope.OptionalsubframeConfig6_r10._BitStringArray_subframeConfig6_r10 != null)
                            {
                                formatData.BeginArray("subframeConfig6-r10", text8);
                                foreach (byte item8 in ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalNormalScope.OptionalsubframeConfig6_r10._BitStringArray_subframeConfig6_r10)
                                {
                                    text7 = string.Format("0x{0:X2}", item8);
                                    formatData.BeginArrayItem(text7);
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                        }
                    }
                    if (ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalExtendedScope != null)
                    {
                        formatData.AddField("choice", "choice-extension");
                        formatData.BeginIE(IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalExtendedScope.NumberOfExtendedBytes), IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalExtendedScope.NumberOfExtendedBytes));
                        IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalNormalScope.OptionalsubframePatternTDD_r10.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
                        formatData.EndIE();
                    }
                }
            }
            if (ie.OptionalExtendedScope != null)
            {
                formatData.AddField("choice", "choice-extension");
                formatData.BeginIE(IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.OptionalExtendedScope.NumberOfExtendedBytes), IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalExtendedScope.NumberOfExtendedBytes));
                IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3Eps.IeMeasSubframePattern_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IeMeasSubframePattern_r10 ie)
        {
            return "MeasSubframePattern-r10";
        }
    }
}
