#pragma warning disable 162

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType5_v8d0ext_IEs
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v8d0ext_IEs ie, 
          FormatData formatData, 
          TextDecoderContext context
        )
        {
            // optional
            if(ie.OptionalcommonEDCHSystemInfoFDD!=null)
            {
                formatData.BeginIE("commonEDCHSystemInfoFDD", IeCommonEDCHSystemInfoFDD.GetValueText(ie.OptionalcommonEDCHSystemInfoFDD));
                IeCommonEDCHSystemInfoFDD.FormatIE(
                  ie.OptionalcommonEDCHSystemInfoFDD, 
                  formatData, 
                  context
                );
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v8d0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v8d0ext_IEs ie) => 
          "SysInfoType5_v8d0ext_IEs";
    }
}
#pragma warning restore 162
