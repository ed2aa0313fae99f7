namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRAB_Info_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_Info_r7 ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

#line default
#line hidden

#line default
            formatData.BeginIE("rab-Identity",IeRAB_Identity.GetValueText(ie.rab_Identity));

#line default
            IeRAB_Identity.FormatIE(ie.rab_Identity, formatData, context);
            formatData.EndIE();

#line default
#line hidden

#line default
            if (!(ie.Optionalmbms_SessionIdentity == null))
            {
                formatData.BeginIE("mbms-SessionIdentity",IeMBMS_SessionIdentity.GetValueText(ie.Optionalmbms_SessionIdentity));

#line default
                IeMBMS_SessionIdentity.FormatIE(ie.Optionalmbms_SessionIdentity, formatData, context);
                formatData.EndIE();
            }
#line default
#line hidden

#line default
#line hidden

#line default
#line hidden

#line default
#line hidden
            StringBuilder _mbms_ServiceIdentity_sb = new StringBuilder();
            if(ie.Optional_OctetStringArray_mbms_ServiceIdentity != null)
            {
                foreach(byte b in ie.Optional_OctetStringArray_mbms_ServiceIdentity)
                {
                    _mbms_ServiceIdentity_sb.Append(String.Format("{0:X2}",b));
                }
            }

            string __mbms_ServiceIdentity = _mbms_ServiceIdentity_sb.ToString();

#line default
#line hidden

#line default
            {
                string item__mbms_ServiceIdentity = string.Empty;

                if(ie.Optional_OctetStringArray_mbms_ServiceIdentity != null)
                {
                    formatData.BeginArray("mbms-ServiceIdentity (Hex)",__mbms_ServiceIdentity);
                    foreach(byte b in ie.Optional_OctetStringArray_mbms_ServiceIdentity)
                    {
                        item__mbms_ServiceIdentity = String.Format("0x{0:X2}",b);
                        formatData.BeginArrayItem(item__mbms_ServiceIdentity);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
            }
#line default
#line hidden

#line default
#line hidden
            string cn_DomainIdentity_txt = string.Empty;

#line default

#line default
            cn_DomainIdentity_txt = String.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.CN_DomainIdentityTable.Lookup(ie.cn_DomainIdentity));
            formatData.AddField("cn-DomainIdentity",cn_DomainIdentity_txt);

#line default
#line hidden

#line default
            if (!(ie.Optionalnas_Synchronisation_Indicator == null))
            {
                formatData.BeginIE("nas-Synchronisation-Indicator",IeNAS_Synchronisation_Indicator.GetValueText(ie.Optionalnas_Synchronisation_Indicator));

#line default
                IeNAS_Synchronisation_Indicator.FormatIE(ie.Optionalnas_Synchronisation_Indicator, formatData, context);
                formatData.EndIE();
            }
#line default
#line hidden

#line default
#line hidden
            string re_EstablishmentTimer_txt = string.Empty;

#line default

#line default
            re_EstablishmentTimer_txt = String.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.Re_EstablishmentTimerTable.Lookup(ie.re_EstablishmentTimer));
            formatData.AddField("re-EstablishmentTimer",re_EstablishmentTimer_txt);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_Info_r7 ie)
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
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_Info_r7 ie)
        {
            return "RAB_Info_r7";
        }

    }
}
