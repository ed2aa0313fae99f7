namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_OTDOA_Quality
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_Quality ie, FormatData formatData, TextDecoderContext context)
        {
            #region BitStringArray

            // stdResolution : UE-Positioning-OTDOA-Quality.stdResolution
            {
                StringBuilder s153 = new StringBuilder();
                if (ie._BitStringArray_stdResolution != null)
                {
                    foreach (byte bit153 in ie._BitStringArray_stdResolution)
                    {
                        s153.Append(string.Format("{0}", bit153));
                    }
                }

                string bitsTxt153 = s153.ToString();

                string v153 = string.Empty;
                if (ie._BitStringArray_stdResolution != null)
                {
                    formatData.BeginArray("stdResolution", bitsTxt153);
                    foreach (byte bit153 in ie._BitStringArray_stdResolution)
                    {
                        v153 = string.Format("{0}", bit153);

                        formatData.BeginArrayItem(v153);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

            #endregion BitStringArray

            #region BitStringArray

            // numberOfOTDOA-Measurements : UE-Positioning-OTDOA-Quality.numberOfOTDOA-Measurements
            {
                StringBuilder s154 = new StringBuilder();
                if (ie._BitStringArray_numberOfOTDOA_Measurements != null)
                {
                    foreach (byte bit154 in ie._BitStringArray_numberOfOTDOA_Measurements)
                    {
                        s154.Append(string.Format("{0}", bit154));
                    }
                }

                string bitsTxt154 = s154.ToString();

                string v154 = string.Empty;
                if (ie._BitStringArray_numberOfOTDOA_Measurements != null)
                {
                    formatData.BeginArray("numberOfOTDOA-Measurements", bitsTxt154);
                    foreach (byte bit154 in ie._BitStringArray_numberOfOTDOA_Measurements)
                    {
                        v154 = string.Format("{0}", bit154);

                        formatData.BeginArrayItem(v154);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

            #endregion BitStringArray

            #region BitStringArray

            // stdOfOTDOA-Measurements : UE-Positioning-OTDOA-Quality.stdOfOTDOA-Measurements
            {
                StringBuilder s155 = new StringBuilder();
                if (ie._BitStringArray_stdOfOTDOA_Measurements != null)
                {
                    foreach (byte bit155 in ie._BitStringArray_stdOfOTDOA_Measurements)
                    {
                        s155.Append(string.Format("{0}", bit155));
                    }
                }

                string bitsTxt155 = s155.ToString();

                string v155 = string.Empty;
                if (ie._BitStringArray_stdOfOTDOA_Measurements != null)
                {
                    formatData.BeginArray("stdOfOTDOA-Measurements", bitsTxt155);
                    foreach (byte bit155 in ie._BitStringArray_stdOfOTDOA_Measurements)
                    {
                        v155 = string.Format("{0}", bit155);

                        formatData.BeginArrayItem(v155);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

            #endregion BitStringArray
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_Quality ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_Quality ie)
        {
            return "UE_Positioning_OTDOA_Quality";
        }
    }
}
