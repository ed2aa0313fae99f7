using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text of the CHOICE LocationRegistrationParameters (3GPP TS 25.331, paging permission with access control):
    /// noRestriction, or a restriction given as the list of barred access classes. IePagingPermissionWithAccessControlParameters
    /// calls it; it stood nowhere and is written from it and from 354's IeLocationRegistrationParameters, in the style of
    /// this part's other CHOICE formatters.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLocationRegistrationParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLocationRegistrationParameters ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalrestriction != null)
            {
                formatData.BeginIE("restriction", IeLocationRegistrationAccessClassBarredList.GetValueText(ie.Optionalrestriction));
                IeLocationRegistrationAccessClassBarredList.FormatIE(ie.Optionalrestriction, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLocationRegistrationParameters ie)
        {
            if (ie._choice_2 == 0)
            {
                return "noRestriction";
            }
            else if (ie._choice_2 == 1)
            {
                return "restriction";
            }
            return "ERROR Unknown choice";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLocationRegistrationParameters ie)
        {
            return "LocationRegistrationParameters";
        }
    }
}
