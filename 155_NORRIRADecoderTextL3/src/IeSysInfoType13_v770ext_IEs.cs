using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType13_v770ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType13_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalcapabilityUpdateRequirement != null)
            {
                formatData.BeginIE("capabilityUpdateRequirement", IeCapabilityUpdateRequirement_v770ext.GetValueText(ie.OptionalcapabilityUpdateRequirement));
                ie.OptionalcapabilityUpdateRequirement.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType13_v770ext_IEs ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType13_v770ext_IEs ie)
        {
            return "SysInfoType13_v770ext_IEs";
        }
    }
}
