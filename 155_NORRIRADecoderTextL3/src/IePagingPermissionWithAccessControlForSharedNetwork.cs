using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IePagingPermissionWithAccessControlForSharedNetwork
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePagingPermissionWithAccessControlForSharedNetwork ie, FormatData formatData, TextDecoderContext context)
        {
            string valueEnumChoice_2 = string.Empty;
            if (ie._choice_2 == 0)
            {
                valueEnumChoice_2 = "pagingPermissionWithAccessControlList";
            }
            else if (ie._choice_2 == 1)
            {
                valueEnumChoice_2 = "pagingPermissionWithAccessControlForAll";
            }
            else
                valueEnumChoice_2 = "ERROR Unknown choice";
            formatData.AddField("PagingPermissionWithAccessControlForSharedNetwork", valueEnumChoice_2);
            if (ie.OptionalpagingPermissionWithAccessControlList != null)
            {
                formatData.BeginIE("pagingPermissionWithAccessControlList", IePagingPermissionWithAccessControlList.GetValueText(ie.OptionalpagingPermissionWithAccessControlList));
                IePagingPermissionWithAccessControlList.FormatIE(ie.OptionalpagingPermissionWithAccessControlList, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalpagingPermissionWithAccessControlForAll != null)
            {
                formatData.BeginIE("pagingPermissionWithAccessControlForAll", IePagingPermissionWithAccessControlParameters.GetValueText(ie.OptionalpagingPermissionWithAccessControlForAll));
                IePagingPermissionWithAccessControlParameters.FormatIE(ie.OptionalpagingPermissionWithAccessControlForAll, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePagingPermissionWithAccessControlForSharedNetwork ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePagingPermissionWithAccessControlForSharedNetwork ie)
        {
            return "PagingPermissionWithAccessControlForSharedNetwork";
        }
    }
}
