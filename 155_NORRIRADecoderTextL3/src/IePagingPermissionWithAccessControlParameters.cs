using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePagingPermissionWithAccessControlParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePagingPermissionWithAccessControlParameters ie, FormatData formatData, TextDecoderContext context)
        {
            string text1 = string.Empty;
            if (ie.pagingResponseRestrictionIndicator == 0)
            {
                text1 = "all";
            }
            else if (ie.pagingResponseRestrictionIndicator == 1)
            {
                text1 = "cS";
            }
            else if (ie.pagingResponseRestrictionIndicator == 2)
            {
                text1 = "pS";
            }
            else if (ie.pagingResponseRestrictionIndicator == 3)
            {
                text1 = "none";
            }
            else 
            {
                text1 = "ERROR Unknown enum";
            }
            formatData.AddField("pagingResponseRestrictionIndicator", text1);
            
            string text2 = string.Empty;
            if (ie.locationRegistrationRestrictionIndicator == 0)
            {
                text2 = "all";
            }
            else if (ie.locationRegistrationRestrictionIndicator == 1)
            {
                text2 = "cS";
            }
            else if (ie.locationRegistrationRestrictionIndicator == 2)
            {
                text2 = "pS";
            }
            else 
            {
                text2 = "ERROR Unknown enum";
            }
            formatData.AddField("locationRegistrationRestrictionIndicator", text2);
            
            formatData.BeginIE("locationRegistration",NORRIRA.Decoder.Text.L3.IeLocationRegistrationParameters.GetValueText(ie.locationRegistration));
            NORRIRA.Decoder.Text.L3.IeLocationRegistrationParameters.FormatIE(ie.locationRegistration, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePagingPermissionWithAccessControlParameters ie)
        {
            string returnValue = string.Empty;
            return returnValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePagingPermissionWithAccessControlParameters ie)
        {
            string returnValue = "PagingPermissionWithAccessControlParameters";
            return returnValue;        
        }
    }
}
