#pragma warning disable 1591
#region [using]
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
#endregion

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeSysInfoTypeSB2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoTypeSB2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("sib-ReferenceList", IeSIB_ReferenceList.GetValueText(ie.sib_ReferenceList));
            IeSIB_ReferenceList.FormatIE(ie.sib_ReferenceList, formatData, context);
            formatData.EndIE();
            if(ie.Optionalv6b0NonCriticalExtensions != null)
            {
                formatData.BeginIE("sysInfoTypeSB2-v6b0ext", IeSysInfoTypeSB2_v6b0ext.GetValueText(ie.Optionalv6b0NonCriticalExtensions.sysInfoTypeSB2_v6b0ext));
                IeSysInfoTypeSB2_v6b0ext.FormatIE(ie.Optionalv6b0NonCriticalExtensions.sysInfoTypeSB2_v6b0ext, formatData, context);
                formatData.EndIE();
                if(ie.Optionalv6b0NonCriticalExtensions.Optionalv860NonCriticalExtensions != null)
                {
                    formatData.BeginIE("sysInfoTypeSB2-v860ext", IeSysInfoTypeSB2_v860ext.GetValueText(ie.Optionalv6b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.sysInfoTypeSB2_v860ext));
                    IeSysInfoTypeSB2_v860ext.FormatIE(ie.Optionalv6b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.sysInfoTypeSB2_v860ext, formatData, context);
                    formatData.EndIE();
                    if(ie.Optionalv6b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.OptionalnonCriticalExtensions != null)
                    {
                    }

                }

            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoTypeSB2 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoTypeSB2 ie)
        {
            return "SysInfoTypeSB2";
        }

        #region Enum FormatHelpers

        #endregion

    }
}
#pragma warning restore 1591
