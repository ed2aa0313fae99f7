namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    //## accessModifier.Public;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_DPCH_InfoCommon
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoCommon ie, FormatData formatData, TextDecoderContext context)
        {
            String tempStr;
            //Fields==========================================

            //Enum:cfnHandling
            tempStr = String.Empty;
            if ((ie._choice_2 == 0))
            {
                tempStr = "maintain";
            }
            else if ((ie._choice_2 == 1))
            {
                tempStr = "initialise";
            }
            else
            {
                tempStr = "ERROR Unknown choice";
            }
            formatData.AddField("cfnHandling", tempStr);

            //IE:Initialise
            if (ie.Optionalinitialise != null)
            {
                //IE:Dummy
                if (ie.Optionalinitialise.Optionaldummy != null)
                {
                    formatData.BeginIE("dummy", IeCfntargetsfnframeoffset.GetValueText(ie.Optionalinitialise.Optionaldummy));
                    IeCfntargetsfnframeoffset.FormatIE(ie.Optionalinitialise.Optionaldummy, formatData, context);
                    formatData.EndIE();
                }

            }

            //Enum:modeSpecificInfo
            tempStr = String.Empty;
            if ((ie._choice_4 == 0))
            {
                tempStr = "fdd";
            }
            else if ((ie._choice_4 == 1))
            {
                tempStr = "tdd";
            }
            else
            {
                tempStr = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", tempStr);

            //SEQ:FDD
            if (ie.Optionalfdd != null)
            {
                //IE:DL-DPCH-PowerControlInfo
                if (ie.Optionalfdd.Optionaldl_DPCH_PowerControlInfo != null)
                {
                    formatData.BeginIE("dl-DPCH-PowerControlInfo", IeDL_DPCH_PowerControlInfo.GetValueText(ie.Optionalfdd.Optionaldl_DPCH_PowerControlInfo));
                    IeDL_DPCH_PowerControlInfo.FormatIE(ie.Optionalfdd.Optionaldl_DPCH_PowerControlInfo, formatData, context);
                    formatData.EndIE();
                }

                //IE:PowerOffsetPilot-pdpdch
                formatData.BeginIE("powerOffsetPilot-pdpdch", IePowerOffsetPilot_pdpdch.GetValueText(ie.Optionalfdd.powerOffsetPilot_pdpdch));
                IePowerOffsetPilot_pdpdch.FormatIE(ie.Optionalfdd.powerOffsetPilot_pdpdch, formatData, context);
                formatData.EndIE();

                //IE:DL-rate-matching-restriction
                if (ie.Optionalfdd.Optionaldl_rate_matching_restriction != null)
                {
                    formatData.BeginIE("dl-rate-matching-restriction", IeDl_rate_matching_restriction.GetValueText(ie.Optionalfdd.Optionaldl_rate_matching_restriction));
                    IeDl_rate_matching_restriction.FormatIE(ie.Optionalfdd.Optionaldl_rate_matching_restriction, formatData, context);
                    formatData.EndIE();
                }

                //IE:SpreadingFactorAndPilot
                formatData.BeginIE("spreadingFactorAndPilot", IeSF512_AndPilot.GetValueText(ie.Optionalfdd.spreadingFactorAndPilot));
                IeSF512_AndPilot.FormatIE(ie.Optionalfdd.spreadingFactorAndPilot, formatData, context);
                formatData.EndIE();

                //Enum:PositionFixedOrFlexible
                tempStr = String.Empty;
                tempStr = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.PositionFixedOrFlexibleTable.Lookup(ie.Optionalfdd.positionFixedOrFlexible));
                formatData.AddField("positionFixedOrFlexible", tempStr);

                //Choice:TFCI_Existence
                tempStr = String.Empty;
                if ((ie.Optionalfdd.tfci_Existence == 0))
                {
                    tempStr = "False";
                }
                else
                {
                    tempStr = "True";
                }
                formatData.AddField("tfci-Existence", tempStr);
            }

            //SEQ:TDD
            if (ie.Optionaltdd != null)
            {
                //IE:DL-DPCH-PowerControlInfo
                if (ie.Optionaltdd.Optionaldl_DPCH_PowerControlInfo != null)
                {
                    formatData.BeginIE("dl-DPCH-PowerControlInfo", IeDL_DPCH_PowerControlInfo.GetValueText(ie.Optionaltdd.Optionaldl_DPCH_PowerControlInfo));
                    IeDL_DPCH_PowerControlInfo.FormatIE(ie.Optionaltdd.Optionaldl_DPCH_PowerControlInfo, formatData, context);
                    formatData.EndIE();
                }

            }

        }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoCommon ie)
        {
            return String.Empty;
        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoCommon ie)
        {
            return "DL_DPCH_InfoCommon";
        }
    }
}
