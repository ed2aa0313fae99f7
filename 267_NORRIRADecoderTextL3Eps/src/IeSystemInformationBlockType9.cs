namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformationBlockType9
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType9 ie, FormatData formatData, TextDecoderContext context)
        {  
            if ((ie.Optionalhnb_Name != null))
            {
                      
                var hnb_NameBuilder = new StringBuilder();
                
                
                if (ie.Optionalhnb_Name._OctetStringArray_hnb_Name != null)
                {
                    foreach (var _OctetStringArray_hnb_NameItem in ie.Optionalhnb_Name._OctetStringArray_hnb_Name)
                        hnb_NameBuilder.Append(string.Format("{0:X02}", _OctetStringArray_hnb_NameItem)); 
                }      
                
                string hnb_NameText = hnb_NameBuilder.ToString();
                if (ie.Optionalhnb_Name._OctetStringArray_hnb_Name != null)
                {
                    formatData.BeginArray("hnb-Name", hnb_NameText); 
                    foreach (var _OctetStringArray_hnb_NameItem in ie.Optionalhnb_Name._OctetStringArray_hnb_Name)
                    {
                        string hnb_NameItemText = string.Format("hnb-Name ({0:X02}h)", _OctetStringArray_hnb_NameItem);
                        formatData.BeginArrayItem(hnb_NameItemText);
                        formatData.EndArrayItem();
                        
                    }
                    
                    formatData.EndArray();
                    
                }
                
            }
            
            if ((ie.OptionalExtension != null))
            {
                if ((ie.OptionalExtension.OptionallateNonCriticalExtension != null))
                {
                    formatData.BeginIE("lateNonCriticalExtension", IeAsn1PerDynamicOctetString.GetValueText(ie.OptionalExtension.OptionallateNonCriticalExtension.lateNonCriticalExtension));
                    IeAsn1PerDynamicOctetString.FormatIE(ie.OptionalExtension.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
                    formatData.EndIE();
                    
                }
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType9 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType9 ie)
        {
            return "SystemInformationBlockType9";
        }
        
    }
}
