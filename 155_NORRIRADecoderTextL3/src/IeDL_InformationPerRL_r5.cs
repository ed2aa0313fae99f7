using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_InformationPerRL_r5
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r5 ie, FormatData formatData, TextDecoderContext context)
        {
            var sChoice = String.Empty;
            if (ie._choice_2 == 0)
            {
                sChoice = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                sChoice = "tdd";
            }
            else
            {
                sChoice = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", sChoice);

            if (ie.Optionalfdd != null)
            {
                formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd.primaryCPICH_Info));
                IePrimaryCPICH_Info.FormatIE(ie.Optionalfdd.primaryCPICH_Info, formatData, context);
                formatData.EndIE();
                if (ie.Optionalfdd.Optionaldummy1 != null)
                {
                    formatData.BeginIE("dummy1", IePDSCH_SHO_DCH_Info.GetValueText(ie.Optionalfdd.Optionaldummy1));
                    IePDSCH_SHO_DCH_Info.FormatIE(ie.Optionalfdd.Optionaldummy1, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionalfdd.Optionaldummy2 != null)
                {
                    formatData.BeginIE("dummy2", IePDSCH_CodeMapping.GetValueText(ie.Optionalfdd.Optionaldummy2));
                    IePDSCH_CodeMapping.FormatIE(ie.Optionalfdd.Optionaldummy2, formatData, context);
                    formatData.EndIE();
                }

                var sBoolean = String.Empty;
                if (ie.Optionalfdd.servingHSDSCH_RL_indicator == 0)
                {
                    sBoolean = "False";
                }
                else
                {
                    sBoolean = "True";
                }
                formatData.AddField("servingHSDSCH-RL-indicator", sBoolean);
            }

            if (ie.Optionaltdd != null)
            {
                formatData.BeginIE("tdd", IePrimaryCCPCH_Info_r4.GetValueText(ie.Optionaltdd));
                IePrimaryCCPCH_Info_r4.FormatIE(ie.Optionaltdd, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_DPCH_InfoPerRL != null)
            {
                formatData.BeginIE("dl-DPCH-InfoPerRL", IeDL_DPCH_InfoPerRL_r5.GetValueText(ie.Optionaldl_DPCH_InfoPerRL));
                IeDL_DPCH_InfoPerRL_r5.FormatIE(ie.Optionaldl_DPCH_InfoPerRL, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldummy != null)
            {
                formatData.BeginIE("dummy", IeSCCPCH_InfoForFACH_r4.GetValueText(ie.Optionaldummy));
                IeSCCPCH_InfoForFACH_r4.FormatIE(ie.Optionaldummy, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalcell_id != null)
            {
                formatData.BeginIE("cell-id", IeCellIdentity.GetValueText(ie.Optionalcell_id));
                IeCellIdentity.FormatIE(ie.Optionalcell_id, formatData, context);
                formatData.EndIE();
            }
        }

        public static String GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r5 ie)
        {
            var sValueText = String.Empty;
            return sValueText;
        }

        public static String GetName(this global::NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r5 ie)
        {
            return "DL_InformationPerRL_r5";
        }
    }
}
