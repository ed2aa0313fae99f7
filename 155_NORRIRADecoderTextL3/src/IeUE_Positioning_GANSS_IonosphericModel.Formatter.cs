namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_IonosphericModel
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_IonosphericModel ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

#line default
#line hidden

#line default
#line hidden

#line default
#line hidden
            StringBuilder _alpha_zero_ionos_sb = new StringBuilder();
            if(ie._BitStringArray_alpha_zero_ionos != null)
            {
                foreach(byte b in ie._BitStringArray_alpha_zero_ionos)
                {
                    _alpha_zero_ionos_sb.Append(String.Format("{0}",b));
                }
            }

            string __alpha_zero_ionos = _alpha_zero_ionos_sb.ToString();

#line default
#line hidden

#line default
            {
                string item__alpha_zero_ionos = string.Empty;

                if(ie._BitStringArray_alpha_zero_ionos != null)
                {
                    formatData.BeginArray("alpha-zero-ionos",__alpha_zero_ionos);
                    foreach(byte b in ie._BitStringArray_alpha_zero_ionos)
                    {
                        item__alpha_zero_ionos = String.Format("{0}",b);
                        formatData.BeginArrayItem(item__alpha_zero_ionos);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
            }
#line default
#line hidden

#line default
#line hidden

#line default
#line hidden

#line default
#line hidden
            StringBuilder _alpha_one_ionos_sb = new StringBuilder();
            if(ie._BitStringArray_alpha_one_ionos != null)
            {
                foreach(byte b in ie._BitStringArray_alpha_one_ionos)
                {
                    _alpha_one_ionos_sb.Append(String.Format("{0}",b));
                }
            }

            string __alpha_one_ionos = _alpha_one_ionos_sb.ToString();

#line default
#line hidden

#line default
            {
                string item__alpha_one_ionos = string.Empty;

                if(ie._BitStringArray_alpha_one_ionos != null)
                {
                    formatData.BeginArray("alpha-one-ionos",__alpha_one_ionos);
                    foreach(byte b in ie._BitStringArray_alpha_one_ionos)
                    {
                        item__alpha_one_ionos = String.Format("{0}",b);
                        formatData.BeginArrayItem(item__alpha_one_ionos);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
            }
#line default
#line hidden

#line default
#line hidden

#line default
#line hidden

#line default
#line hidden
            StringBuilder _alpha_two_ionos_sb = new StringBuilder();
            if(ie._BitStringArray_alpha_two_ionos != null)
            {
                foreach(byte b in ie._BitStringArray_alpha_two_ionos)
                {
                    _alpha_two_ionos_sb.Append(String.Format("{0}",b));
                }
            }

            string __alpha_two_ionos = _alpha_two_ionos_sb.ToString();

#line default
#line hidden

#line default
            {
                string item__alpha_two_ionos = string.Empty;

                if(ie._BitStringArray_alpha_two_ionos != null)
                {
                    formatData.BeginArray("alpha-two-ionos",__alpha_two_ionos);
                    foreach(byte b in ie._BitStringArray_alpha_two_ionos)
                    {
                        item__alpha_two_ionos = String.Format("{0}",b);
                        formatData.BeginArrayItem(item__alpha_two_ionos);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
            }
#line default
#line hidden

#line default
            if (!(ie.OptionalgANSS_storm_flags == null))
            {
                formatData.BeginIE("gANSS-storm-flags",IeGANSS_Storm_Flag.GetValueText(ie.OptionalgANSS_storm_flags));

#line default
                IeGANSS_Storm_Flag.FormatIE(ie.OptionalgANSS_storm_flags, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_IonosphericModel ie)
        {
#line default
#line hidden

            string txt = string.Empty;

#line default
#line hidden

#line default
#line hidden

            return txt;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_IonosphericModel ie)
        {
            return "UE_Positioning_GANSS_IonosphericModel";
        }

    }
}
