using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using wcdma = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRL_AdditionInformation_SecULFreq {
        public static void FormatIE(this wcdma.IeRL_AdditionInformation_SecULFreq ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.primaryCPICH_Info));
            
            IePrimaryCPICH_Info.FormatIE(ie.primaryCPICH_Info, formatData, context);
            formatData.EndIE();
            if ( ie.Optionalcell_id != null ) {
                formatData.BeginIE("cell-id", IeCellIdentity.GetValueText(ie.Optionalcell_id));
                
                IeCellIdentity.FormatIE(ie.Optionalcell_id, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("dl-FDPCH-InfoPerRL", IeDL_FDPCH_InfoPerRL_r7.GetValueText(ie.dl_FDPCH_InfoPerRL));
            
            IeDL_FDPCH_InfoPerRL_r7.FormatIE(ie.dl_FDPCH_InfoPerRL, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("e-HICH-Information", IeE_HICH_Information.GetValueText(ie.e_HICH_Information));
            
            IeE_HICH_Information.FormatIE(ie.e_HICH_Information, formatData, context);
            formatData.EndIE();
            if ( ie.Optionale_RGCH_Information != null ) {
                formatData.BeginIE("e-RGCH-Information", IeE_RGCH_Information.GetValueText(ie.Optionale_RGCH_Information));
                
                IeE_RGCH_Information.FormatIE(ie.Optionale_RGCH_Information, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this wcdma.IeRL_AdditionInformation_SecULFreq ie) {
            string tempStr2 = string.Empty;
              return tempStr2;
        }

        public static string GetName(this wcdma.IeRL_AdditionInformation_SecULFreq ie) {
            return "RL_AdditionInformation_SecULFreq";
        }
    }
}
