#pragma warning disable 108

using System.IO;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text; 

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// File generated using EMPSL 2.0
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeSysInfoType3_v860ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalcsgIdentity != null)
            {
                formatData.BeginIE("csgIdentity", IeCSG_Identity.GetValueText(ie.OptionalcsgIdentity));
                IeCSG_Identity.FormatIE(ie.OptionalcsgIdentity, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalcsg_PSCSplitInfo != null)
            {
                formatData.BeginIE("csg-PSCSplitInfo", IeCSG_PSCSplitInfo.GetValueText(ie.Optionalcsg_PSCSplitInfo));
                IeCSG_PSCSplitInfo.FormatIE(ie.Optionalcsg_PSCSplitInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v860ext_IEs ie)
        {
            string valueString = string.Empty;

            return valueString;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v860ext_IEs ie)
        {
            return "SysInfoType3_v860ext_IEs";
        }

    }
}
