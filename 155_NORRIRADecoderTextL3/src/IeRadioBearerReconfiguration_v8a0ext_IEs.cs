using System.Text;
using System.Windows;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerReconfiguration_v8a0ext_IEs
    {   
        #region IE format functions, used when displaying the whole Information Element
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v8a0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if ( ie.Optionaldl_HSPDSCH_Information != null )
            {
                    formatData.BeginIE("dl-HSPDSCH-Information", ie.Optionaldl_HSPDSCH_Information.GetValueText());
                    ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData, context);
                    formatData.EndIE();
            }
        }
        #endregion
        #region IE Value text function
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v8a0ext_IEs ie)
        {            
            return string.Empty;
        }
        #endregion
        #region IE Name function
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v8a0ext_IEs ie)
        {
            return "RadioBearerReconfiguration_v8a0ext_IEs";
        }
        #endregion
    }
}
