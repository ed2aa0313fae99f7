namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Globalization;
    using System.Linq;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAntennaInfoDedicated_v920
    {
        public static void FormatIE(this Messages.L3Eps.IeAntennaInfoDedicated_v920 ie,
            Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalcodebookSubsetRestriction_v920 != null)
            {
                string cbStr = string.Empty;

                if (ie.OptionalcodebookSubsetRestriction_v920._choice_2 == 0)
                {
                    //two antennaPorts
                    cbStr = "n2TxAntenna_tm8_r9";
                }
                else if (ie.OptionalcodebookSubsetRestriction_v920._choice_2 == 1)
                {
                    //four antennaPorts
                    cbStr = "n4TxAntenna_tm8_r9";
                }
                else
                {
                    cbStr = "9, 0, 4, 0, 0, 0, 0, 0, 0";
                }
                formatData.AddField("codebookSubsetRestriction_v920", cbStr);

                if (ie.OptionalcodebookSubsetRestriction_v920.Optionaln2TxAntenna_tm8_r9 != null)
                {
                    StringBuilder strBldr = new StringBuilder();

                    if (ie.OptionalcodebookSubsetRestriction_v920.Optionaln2TxAntenna_tm8_r9.
                                                            _BitStringArray_n2TxAntenna_tm8_r9 != null)
                    {
                        foreach (byte item in ie.OptionalcodebookSubsetRestriction_v920.Optionaln2TxAntenna_tm8_r9.
                                                                            _BitStringArray_n2TxAntenna_tm8_r9)
                        {
                            strBldr.Append(String.Format(CultureInfo.InvariantCulture, "{0}", item));
                        }
                    }

                    cbStr = strBldr.ToString();

                    if (ie.OptionalcodebookSubsetRestriction_v920.Optionaln2TxAntenna_tm8_r9.
                                                            _BitStringArray_n2TxAntenna_tm8_r9 != null)
                    {
                        formatData.BeginArray("n2TxAntenna_tm8_r9", cbStr);

                        foreach (byte item in ie.OptionalcodebookSubsetRestriction_v920.Optionaln2TxAntenna_tm8_r9.
                                                                        _BitStringArray_n2TxAntenna_tm8_r9)
                        {
                            int num2 = item;

                            string itemStr = String.Format(CultureInfo.InvariantCulture, "{0}", num2);

                            formatData.BeginArrayItem(itemStr);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }
                }

                cbStr = string.Empty;

                if (ie.OptionalcodebookSubsetRestriction_v920.Optionaln4TxAntenna_tm8_r9 != null)
                {
                    StringBuilder strBldr2 = new StringBuilder();

                    if (ie.OptionalcodebookSubsetRestriction_v920.Optionaln4TxAntenna_tm8_r9.
                                                            _BitStringArray_n4TxAntenna_tm8_r9 != null)
                    {
                        foreach (byte item in ie.OptionalcodebookSubsetRestriction_v920.Optionaln4TxAntenna_tm8_r9.
                                                                    _BitStringArray_n4TxAntenna_tm8_r9)
                        {
                            strBldr2.Append(String.Format(CultureInfo.InvariantCulture, "{0}", item));
                        }
                    }

                    cbStr = strBldr2.ToString();

                    if (ie.OptionalcodebookSubsetRestriction_v920.Optionaln4TxAntenna_tm8_r9.
                                                    _BitStringArray_n4TxAntenna_tm8_r9 != null)
                    {
                        formatData.BeginArray("n4TxAntenna_tm8_r9", cbStr);

                        foreach (byte item in ie.OptionalcodebookSubsetRestriction_v920.Optionaln4TxAntenna_tm8_r9.
                                                                        _BitStringArray_n4TxAntenna_tm8_r9)
                        {
                            int num2 = item;

                            string itemStr = String.Format(CultureInfo.InvariantCulture, "{0}", num2);

                            formatData.BeginArrayItem(itemStr);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }
                }
            }
        }
        
        public static string GetValueText(this Messages.L3Eps.IeAntennaInfoDedicated_v920 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IeAntennaInfoDedicated_v920 ie)
        {
            return "antennaInfoDedicated-v920";
        }
    }
}
