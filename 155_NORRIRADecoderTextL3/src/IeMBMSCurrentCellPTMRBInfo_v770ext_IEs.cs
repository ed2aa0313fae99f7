using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeMBMSCurrentCellPTMRBInfo_v770ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMSCurrentCellPTMRBInfo_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            #region mbsfn-TDM-Info-List
            if (ie.Optionalmbsfn_TDM_Info_List != null)
            {
                formatData.BeginIE("mbsfn-TDM-Info-List", ie.Optionalmbsfn_TDM_Info_List.GetValueText());
                ie.Optionalmbsfn_TDM_Info_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMSCurrentCellPTMRBInfo_v770ext_IEs ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMSCurrentCellPTMRBInfo_v770ext_IEs ie)
        {
            return "MBMSCurrentCellPTMRBInfo_v770ext_IEs";
        }
    }
}
