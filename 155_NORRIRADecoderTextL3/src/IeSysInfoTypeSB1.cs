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
public static class IeSysInfoTypeSB1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoTypeSB1 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("sib-ReferenceList", IeSIB_ReferenceList.GetValueText(ie.sib_ReferenceList));
            IeSIB_ReferenceList.FormatIE(ie.sib_ReferenceList, formatData, context);
            formatData.EndIE();
            if(ie.Optionalv6b0NonCriticalExtensions != null)
            {
                formatData.BeginIE("sysInfoTypeSB1-v6b0ext", IeSysInfoTypeSB1_v6b0ext.GetValueText(ie.Optionalv6b0NonCriticalExtensions.sysInfoTypeSB1_v6b0ext));
                IeSysInfoTypeSB1_v6b0ext.FormatIE(ie.Optionalv6b0NonCriticalExtensions.sysInfoTypeSB1_v6b0ext, formatData, context);
                formatData.EndIE();
                if(ie.Optionalv6b0NonCriticalExtensions.Optionalv860NonCriticalExtensions != null)
                {
                    formatData.BeginIE("sysInfoTypeSB1-v860ext", IeSysInfoTypeSB1_v860ext.GetValueText(ie.Optionalv6b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.sysInfoTypeSB1_v860ext));
                    IeSysInfoTypeSB1_v860ext.FormatIE(ie.Optionalv6b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.sysInfoTypeSB1_v860ext, formatData, context);
                    formatData.EndIE();
                    if(ie.Optionalv6b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.OptionalnonCriticalExtensions != null)
                    {
                    }

                }

            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoTypeSB1 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoTypeSB1 ie)
        {
            return "SysInfoTypeSB1";
        }

        #region Enum FormatHelpers

        #endregion

    }
}
#pragma warning restore 1591
