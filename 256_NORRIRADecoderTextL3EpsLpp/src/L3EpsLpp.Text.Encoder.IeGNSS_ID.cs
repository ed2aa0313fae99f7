// File: IeGNSS_ID.cs
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Text;
    using System.CodeDom.Compiler;
    using ExtensionMethods = NORRIRA.Decoder.Text.L3EpsLpp.ExtensionMethods;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_ID
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("extensionMarker0", ie.extensionMarker0);
            if (ie.Optionalgnss_id != null) {
                string enumValue;
                switch (ie.Optionalgnss_id.Value) {
                    case 0:  
                    	  enumValue = "sbas"; 
                    	break; 
                    case 1:  
                    	  enumValue = "galileo"; 
                    	break; 
                    case 2:  
                    	  enumValue = "qzss"; 
                    	break; 
                    case 3:  
                    	  enumValue = "glonass"; 
                    	break; 
                    case 4:  
                    	  enumValue = "bds"; 
                    	break; 
                    default:  
                    	  enumValue = "unspecified"; 
                    	break; 
                }
                formatData.AddField("gnss-id", enumValue);
            }
            
            if (ie.Optionalgnss_idExtension != null) {
                formatData.BeginIE("Optionalgnss-idExtension", typeof(NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber));
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber.FormatIE(ie.Optionalgnss_idExtension, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null) {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID ie)
        {
            return "GNSS_ID";
        }
    }
}
