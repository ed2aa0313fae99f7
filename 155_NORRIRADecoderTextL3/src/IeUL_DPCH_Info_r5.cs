#pragma warning disable 162

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_DPCH_Info_r5
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_Info_r5 ie, 
          FormatData formatData, 
          TextDecoderContext context
        )
        {
            // optional
            if(ie.Optionalul_DPCH_PowerControlInfo!=null)
            {
                formatData.BeginIE("ul-DPCH-PowerControlInfo", IeUL_DPCH_PowerControlInfo_r5.GetValueText(ie.Optionalul_DPCH_PowerControlInfo));
                IeUL_DPCH_PowerControlInfo_r5.FormatIE(
                  ie.Optionalul_DPCH_PowerControlInfo, 
                  formatData, 
                  context
                );
                formatData.EndIE();
            }
            string _ch_2 = string.Empty;
            if (ie._choice_2 == 0)
                _ch_2 = "fdd";
            else if (ie._choice_2 == 1)
                _ch_2 = "tdd";
            else
                _ch_2 = "ERROR Unknown choice";
            formatData.AddField("modeSpecificInfo", _ch_2);
            // optional
            if(ie.Optionalfdd!=null)
            {
                string _fdd_scramblingCodeType = string.Empty;
                _fdd_scramblingCodeType = string.Format("{0}",Tables.ScramblingCodeTypeTable.Lookup(ie.Optionalfdd.scramblingCodeType));
                formatData.AddField("scramblingCodeType", _fdd_scramblingCodeType);

                formatData.BeginIE("scramblingCode", IeUL_ScramblingCode.GetValueText(ie.Optionalfdd.scramblingCode));
                IeUL_ScramblingCode.FormatIE(
                  ie.Optionalfdd.scramblingCode, 
                  formatData, 
                  context
                );
                formatData.EndIE();
                // optional
                if(ie.Optionalfdd.OptionalnumberOfDPDCH!=null)
                {
                    formatData.BeginIE("numberOfDPDCH", IeNumberOfDPDCH.GetValueText(ie.Optionalfdd.OptionalnumberOfDPDCH));
                    IeNumberOfDPDCH.FormatIE(
                      ie.Optionalfdd.OptionalnumberOfDPDCH, 
                      formatData, 
                      context
                    );
                    formatData.EndIE();
                }

                string _fdd_spreadingFactor = string.Empty;
                _fdd_spreadingFactor = string.Format("{0}",Tables.SpreadingFactorTable.Lookup(ie.Optionalfdd.spreadingFactor));
                formatData.AddField("spreadingFactor", _fdd_spreadingFactor);

                string _fdd_tfci_Existence = string.Empty;
                if (ie.Optionalfdd.tfci_Existence == 0)
                    _fdd_tfci_Existence = "False";
                else
                    _fdd_tfci_Existence = "True";
                formatData.AddField("tfci-Existence", _fdd_tfci_Existence);
                // optional
                if(ie.Optionalfdd.OptionalnumberOfFBI_Bits!=null)
                {
                    formatData.BeginIE("numberOfFBI-Bits", IeNumberOfFBI_Bits.GetValueText(ie.Optionalfdd.OptionalnumberOfFBI_Bits));
                    IeNumberOfFBI_Bits.FormatIE(
                      ie.Optionalfdd.OptionalnumberOfFBI_Bits, 
                      formatData, 
                      context
                    );
                    formatData.EndIE();
                }

                string _fdd_puncturingLimit = string.Empty;
                _fdd_puncturingLimit = string.Format("{0}",Tables.PuncturingLimitTable.Lookup(ie.Optionalfdd.puncturingLimit));
                formatData.AddField("puncturingLimit", _fdd_puncturingLimit);
            }
            // optional
            if(ie.Optionaltdd!=null)
            {
                // optional
                if(ie.Optionaltdd.Optionalul_TimingAdvance!=null)
                {
                    formatData.BeginIE("ul-TimingAdvance", IeUL_TimingAdvanceControl_r4.GetValueText(ie.Optionaltdd.Optionalul_TimingAdvance));
                    IeUL_TimingAdvanceControl_r4.FormatIE(
                      ie.Optionaltdd.Optionalul_TimingAdvance, 
                      formatData, 
                      context
                    );
                    formatData.EndIE();
                }
                // optional
                if(ie.Optionaltdd.Optionalul_CCTrCHList!=null)
                {
                    formatData.BeginIE("ul-CCTrCHList", IeUL_CCTrCHList_r4.GetValueText(ie.Optionaltdd.Optionalul_CCTrCHList));
                    IeUL_CCTrCHList_r4.FormatIE(
                      ie.Optionaltdd.Optionalul_CCTrCHList, 
                      formatData, 
                      context
                    );
                    formatData.EndIE();
                }
                // optional
                if(ie.Optionaltdd.Optionalul_CCTrCHListToRemove!=null)
                {
                    formatData.BeginIE("ul-CCTrCHListToRemove", IeUL_CCTrCHListToRemove.GetValueText(ie.Optionaltdd.Optionalul_CCTrCHListToRemove));
                    IeUL_CCTrCHListToRemove.FormatIE(
                      ie.Optionaltdd.Optionalul_CCTrCHListToRemove, 
                      formatData, 
                      context
                    );
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_Info_r5 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_Info_r5 ie) => 
          "UL_DPCH_Info_r5";
    }
}
#pragma warning restore 162
