using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_InformationPerRL
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL ie, FormatData formatData, TextDecoderContext context)
        {
            string Li_label = string.Empty;

            if (0 == ie._choice_2)
            {
                Li_label = "fdd";
            }
            else if (1 == ie._choice_2)
            {
                Li_label = "tdd";
            }
            else
            {
                Li_label = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", Li_label);

            if (null != ie.Optionalfdd)
            {
                formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd.primaryCPICH_Info));
                IePrimaryCPICH_Info.FormatIE(ie.Optionalfdd.primaryCPICH_Info, formatData, context);
                formatData.EndIE();

                if (null != ie.Optionalfdd.Optionaldummy1)
                {
                    formatData.BeginIE("dummy1", IePDSCH_SHO_DCH_Info.GetValueText(ie.Optionalfdd.Optionaldummy1));
                    IePDSCH_SHO_DCH_Info.FormatIE(ie.Optionalfdd.Optionaldummy1, formatData, context);
                    formatData.EndIE();
                }

                if (null != ie.Optionalfdd.Optionaldummy2)
                {
                    formatData.BeginIE("dummy2", IePDSCH_CodeMapping.GetValueText(ie.Optionalfdd.Optionaldummy2));
                    IePDSCH_CodeMapping.FormatIE(ie.Optionalfdd.Optionaldummy2, formatData, context);
                    formatData.EndIE();
                }

            }

            if (null != ie.Optionaltdd)
            {
                formatData.BeginIE("tdd", IePrimaryCCPCH_Info.GetValueText(ie.Optionaltdd));
                IePrimaryCCPCH_Info.FormatIE(ie.Optionaltdd, formatData, context);
                formatData.EndIE();

            }

            // Optional:
            if (null != ie.Optionaldl_DPCH_InfoPerRL)
            {
                formatData.BeginIE("dl-DPCH-InfoPerRL", IeDL_DPCH_InfoPerRL.GetValueText(ie.Optionaldl_DPCH_InfoPerRL));
                IeDL_DPCH_InfoPerRL.FormatIE(ie.Optionaldl_DPCH_InfoPerRL, formatData, context);
                formatData.EndIE();
            }
            // Optional:
            if (null != ie.Optionaldummy)
            {
                formatData.BeginIE("dummy", IeSCCPCH_InfoForFACH.GetValueText(ie.Optionaldummy));
                IeSCCPCH_InfoForFACH.FormatIE(ie.Optionaldummy, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL ie)
        {
            return "DL_InformationPerRL";
        }
    }
}
