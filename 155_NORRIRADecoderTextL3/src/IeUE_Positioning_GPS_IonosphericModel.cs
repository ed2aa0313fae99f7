namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeUE_Positioning_GPS_IonosphericModel
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_IonosphericModel ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder hexBuilderalpha0 = new StringBuilder();
            if (ie._BitStringArray_alpha0 != null)
            {
                foreach (byte value in ie._BitStringArray_alpha0)
                {
                    hexBuilderalpha0.Append(string.Format("{0}", value));
                }
            }

            string displayValuealpha0 = hexBuilderalpha0.ToString();
            string name = string.Empty;
            if (ie._BitStringArray_alpha0 != null)
            {
                formatData.BeginArray("alpha0", displayValuealpha0);
                foreach (byte value in ie._BitStringArray_alpha0)
                {
                    name = string.Format("{0}", value);
                    formatData.BeginArrayItem(name);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder hexBuilderalpha1 = new StringBuilder();
            if (ie._BitStringArray_alpha1 != null)
            {
                foreach (byte value in ie._BitStringArray_alpha1)
                {
                    hexBuilderalpha1.Append(string.Format("{0}", value));
                }
            }

            string displayValuealpha1 = hexBuilderalpha1.ToString();
            string name1 = string.Empty;
            if (ie._BitStringArray_alpha1 != null)
            {
                formatData.BeginArray("alpha1", displayValuealpha1);
                foreach (byte value in ie._BitStringArray_alpha1)
                {
                    name1 = string.Format("{0}", value);
                    formatData.BeginArrayItem(name1);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder hexBuilderalpha2 = new StringBuilder();
            if (ie._BitStringArray_alpha2 != null)
            {
                foreach (byte value in ie._BitStringArray_alpha2)
                {
                    hexBuilderalpha2.Append(string.Format("{0}", value));
                }
            }

            string displayValuealpha2 = hexBuilderalpha2.ToString();
            string name2 = string.Empty;
            if (ie._BitStringArray_alpha2 != null)
            {
                formatData.BeginArray("alpha2", displayValuealpha2);
                foreach (byte value in ie._BitStringArray_alpha2)
                {
                    name2 = string.Format("{0}", value);
                    formatData.BeginArrayItem(name2);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder hexBuilderalpha3 = new StringBuilder();
            if (ie._BitStringArray_alpha3 != null)
            {
                foreach (byte value in ie._BitStringArray_alpha3)
                {
                    hexBuilderalpha3.Append(string.Format("{0}", value));
                }
            }

            string displayValuealpha3 = hexBuilderalpha3.ToString();
            string name3 = string.Empty;
            if (ie._BitStringArray_alpha3 != null)
            {
                formatData.BeginArray("alpha3", displayValuealpha3);
                foreach (byte value in ie._BitStringArray_alpha3)
                {
                    name3 = string.Format("{0}", value);
                    formatData.BeginArrayItem(name3);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder hexBuilderbeta0 = new StringBuilder();
            if (ie._BitStringArray_beta0 != null)
            {
                foreach (byte value in ie._BitStringArray_beta0)
                {
                    hexBuilderbeta0.Append(string.Format("{0}", value));
                }
            }

            string displayValuebeta0 = hexBuilderbeta0.ToString();
            string name4 = string.Empty;
            if (ie._BitStringArray_beta0 != null)
            {
                formatData.BeginArray("beta0", displayValuebeta0);
                foreach (byte value in ie._BitStringArray_beta0)
                {
                    name4 = string.Format("{0}", value);
                    formatData.BeginArrayItem(name4);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder hexBuilderbeta1 = new StringBuilder();
            if (ie._BitStringArray_beta1 != null)
            {
                foreach (byte value in ie._BitStringArray_beta1)
                {
                    hexBuilderbeta1.Append(string.Format("{0}", value));
                }
            }

            string displayValuebeta1 = hexBuilderbeta1.ToString();
            string name5 = string.Empty;
            if (ie._BitStringArray_beta1 != null)
            {
                formatData.BeginArray("beta1", displayValuebeta1);
                foreach (byte value in ie._BitStringArray_beta1)
                {
                    name5 = string.Format("{0}", value);
                    formatData.BeginArrayItem(name5);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder hexBuilderbeta2 = new StringBuilder();
            if (ie._BitStringArray_beta2 != null)
            {
                foreach (byte value in ie._BitStringArray_beta2)
                {
                    hexBuilderbeta2.Append(string.Format("{0}", value));
                }
            }

            string displayValuebeta2 = hexBuilderbeta2.ToString();
            string name6 = string.Empty;
            if (ie._BitStringArray_beta2 != null)
            {
                formatData.BeginArray("beta2", displayValuebeta2);
                foreach (byte value in ie._BitStringArray_beta2)
                {
                    name6 = string.Format("{0}", value);
                    formatData.BeginArrayItem(name6);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder hexBuilderbeta3 = new StringBuilder();
            if (ie._BitStringArray_beta3 != null)
            {
                foreach (byte value in ie._BitStringArray_beta3)
                {
                    hexBuilderbeta3.Append(string.Format("{0}", value));
                }
            }

            string displayValuebeta3 = hexBuilderbeta3.ToString();
            string name7 = string.Empty;
            if (ie._BitStringArray_beta3 != null)
            {
                formatData.BeginArray("beta3", displayValuebeta3);
                foreach (byte value in ie._BitStringArray_beta3)
                {
                    name7 = string.Format("{0}", value);
                    formatData.BeginArrayItem(name7);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_IonosphericModel ie)
        {
            return string.Empty;
        }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_IonosphericModel ie)
        {
            return "UE_Positioning_GPS_IonosphericModel";
        }
    }
}
