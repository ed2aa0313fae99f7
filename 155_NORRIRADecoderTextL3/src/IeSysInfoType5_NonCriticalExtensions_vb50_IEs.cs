using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType5_NonCriticalExtensions_vb50_IEs
    {
        public static void FormatIE(this Messages.L3.IeSysInfoType5_NonCriticalExtensions_vb50_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("sysInfoType5-vb50ext", IeSysInfoType5_vb50ext_IEs.GetValueText(ie.sysInfoType5_vb50ext));
            IeSysInfoType5_vb50ext_IEs.FormatIE(ie.sysInfoType5_vb50ext, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.L3.IeSysInfoType5_NonCriticalExtensions_vb50_IEs ie)
        {
            string ret = String.Empty;
            return ret;
        }

        public static string GetName(this Messages.L3.IeSysInfoType5_NonCriticalExtensions_vb50_IEs ie)
        {
            return "SysInfoType5_NonCriticalExtensions_vb50_IEs";
        }
    }
}
