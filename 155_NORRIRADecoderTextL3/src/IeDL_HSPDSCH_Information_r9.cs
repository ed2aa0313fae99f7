using System.Text;
using System.CodeDom.Compiler;

// Following using clause necessary for inline decoding of ASN.1 types
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    // DL_HSPDSCH_Information_r9
    // Layer: RRC
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_HSPDSCH_Information_r9
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_Information_r9 ie, FormatData formatData, TextDecoderContext context )
        {
            // SEQUENCE
    
            //-- <editor-fold desc="hs-scch-Info is OPTIONAL">
            if ( null != ie.Optionalhs_scch_Info )
            {
                formatData.BeginIE("hs-scch-Info", IeHS_SCCH_Info_r9.GetValueText(ie.Optionalhs_scch_Info));
                IeHS_SCCH_Info_r9.FormatIE( ie.Optionalhs_scch_Info, formatData, context );
                formatData.EndIE();
            }
            //-- </editor-fold>
    
            //-- <editor-fold desc="measurement-feedback-Info is OPTIONAL">
            if ( null != ie.Optionalmeasurement_feedback_Info )
            {
                formatData.BeginIE("measurement-feedback-Info", IeMeasurement_Feedback_Info_r7.GetValueText(ie.Optionalmeasurement_feedback_Info));
                IeMeasurement_Feedback_Info_r7.FormatIE( ie.Optionalmeasurement_feedback_Info, formatData, context );
                formatData.EndIE();
            }
            //-- </editor-fold>
    
            //-- <editor-fold desc="CHOICE modeSpecificInfo">
            string String_modeSpecificInfo = string.Empty;
            if(ie._choice_2 == 0)
                String_modeSpecificInfo = "tdd";
            else if(ie._choice_2 == 1)
                String_modeSpecificInfo = "fdd";
            else
                String_modeSpecificInfo = "ERROR Unknown choice";
            formatData.AddField("modeSpecificInfo", String_modeSpecificInfo);
            //-- </editor-fold>
            //-- <editor-fold desc="END CHOICE modeSpecificInfo">
            if(null != ie.Optionaltdd)
            {
                string String_tdd = string.Empty;
                if(ie.Optionaltdd._choice_4 == 0)
                    String_tdd = "tdd384";
                else if(ie.Optionaltdd._choice_4 == 1)
                    String_tdd = "tdd768";
                else if(ie.Optionaltdd._choice_4 == 2)
                    String_tdd = "tdd128";
                else
                    String_tdd = "ERROR Unknown choice";
                formatData.AddField("tdd", String_tdd);
    
                //-- <editor-fold desc="CHOICE tdd384 : If chip rate is 3.84 Mcps">
                if(null != ie.Optionaltdd.Optionaltdd384)
                {
                    //-------------------------------------------------
                    //-- <editor-fold desc="dl-HSPDSCH-TS-Configuration is OPTIONAL">
                    if(null != ie.Optionaltdd.Optionaltdd384.Optionaldl_HSPDSCH_TS_Configuration)
                    {
                        formatData.BeginIE("dl-HSPDSCH-TS-Configuration", IeDL_HSPDSCH_TS_Configuration.GetValueText(ie.Optionaltdd.Optionaltdd384.Optionaldl_HSPDSCH_TS_Configuration));
                        IeDL_HSPDSCH_TS_Configuration.FormatIE(ie.Optionaltdd.Optionaltdd384.Optionaldl_HSPDSCH_TS_Configuration, formatData, context );
                        formatData.EndIE();
                    }
                    //-- </editor-fold>
                    //-------------------------------------------------
                }
                //-- </editor-fold>
    
                //-- <editor-fold desc="CHOICE tdd768 : If chip rate is 7.68Mcps">
                if(null != ie.Optionaltdd.Optionaltdd768)
                {
                    //-------------------------------------------------
                    //-- <editor-fold desc="dl-HSPDSCH-TS-Configuration is OPTIONAL">
                    if(null != ie.Optionaltdd.Optionaltdd768.Optionaldl_HSPDSCH_TS_Configuration)
                    {
                        formatData.BeginIE("dl-HSPDSCH-TS-Configuration", IeDL_HSPDSCH_TS_Configuration_VHCR.GetValueText(ie.Optionaltdd.Optionaltdd768.Optionaldl_HSPDSCH_TS_Configuration));
                        IeDL_HSPDSCH_TS_Configuration_VHCR.FormatIE(ie.Optionaltdd.Optionaltdd768.Optionaldl_HSPDSCH_TS_Configuration, formatData, context );
                        formatData.EndIE();
                    }
                    //-- </editor-fold>
                    //-------------------------------------------------
                }
                //-- </editor-fold>
    
                //-- <editor-fold desc="CHOICE tdd128 : Chip rate is 1.28Mcps">
                if(null != ie.Optionaltdd.Optionaltdd128)
                {
                    //-------------------------------------------------
                    //-- <editor-fold desc="hs-PDSCH-Midamble-Configuration-tdd128 is OPTIONAL">
                    if(null != ie.Optionaltdd.Optionaltdd128.Optionalhs_PDSCH_Midamble_Configuration_tdd128)
                    {
                        formatData.BeginIE("hs-PDSCH-Midamble-Configuration-tdd128", IeHS_PDSCH_Midamble_Configuration_TDD128.GetValueText(ie.Optionaltdd.Optionaltdd128.Optionalhs_PDSCH_Midamble_Configuration_tdd128));
                        IeHS_PDSCH_Midamble_Configuration_TDD128.FormatIE(ie.Optionaltdd.Optionaltdd128.Optionalhs_PDSCH_Midamble_Configuration_tdd128, formatData, context );
                        formatData.EndIE();
                    }
                    //-- </editor-fold>
                    //-------------------------------------------------
                    //-- <editor-fold desc="dl-MultiCarrier-Information is OPTIONAL">
                    if(null != ie.Optionaltdd.Optionaltdd128.Optionaldl_MultiCarrier_Information)
                    {
                        formatData.BeginIE("dl-MultiCarrier-Information", IeDL_MultiCarrier_Information.GetValueText(ie.Optionaltdd.Optionaltdd128.Optionaldl_MultiCarrier_Information));
                        IeDL_MultiCarrier_Information.FormatIE(ie.Optionaltdd.Optionaltdd128.Optionaldl_MultiCarrier_Information, formatData, context );
                        formatData.EndIE();
                    }
                    //-- </editor-fold>
                    //-------------------------------------------------
                    //-- <editor-fold desc="tS0-Indicator is OPTIONAL">
                    if(null != ie.Optionaltdd.Optionaltdd128.OptionaltS0_Indicator)
                    {
                        formatData.BeginIE("tS0-Indicator: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionaltdd.Optionaltdd128.OptionaltS0_Indicator));
                        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionaltdd.Optionaltdd128.OptionaltS0_Indicator, formatData, context );
                        formatData.EndIE();
                    }
                    //-- </editor-fold>
                    //-------------------------------------------------
                    //enum OutofSyncWindow
    
                    //-- <editor-fold desc="outofSyncWindow is OPTIONAL">
                    if(null != ie.Optionaltdd.Optionaltdd128.OptionaloutofSyncWindow)
                    {
                        string String_outofSyncWindow = string.Empty;
                        String_outofSyncWindow = string.Format("{0}",Tables.OutofSyncWindowTable.Lookup(ie.Optionaltdd.Optionaltdd128.OptionaloutofSyncWindow.Value));
                        formatData.AddField("outofSyncWindow", String_outofSyncWindow);
                    }
                    //-- </editor-fold>
                }
                //-- </editor-fold>
            }
            //-- </editor-fold>
    
            //-- <editor-fold desc="CHOICE fdd">
            if(null != ie.Optionalfdd)
            {
                //-------------------------------------------------
                //-- <editor-fold desc="dl-64QAM-Configured is OPTIONAL">
                if(null != ie.Optionalfdd.Optionaldl_64QAM_Configured)
                {
                    formatData.BeginIE("dl-64QAM-Configured: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalfdd.Optionaldl_64QAM_Configured));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalfdd.Optionaldl_64QAM_Configured, formatData, context );
                    formatData.EndIE();
                }
                //-- </editor-fold>
                //-------------------------------------------------
                //enum HS_DSCH_TBSizeTable
    
                //-- <editor-fold desc="hs-DSCH-TBSizeTable is OPTIONAL">
                if(null != ie.Optionalfdd.Optionalhs_DSCH_TBSizeTable)
                {
                    string String_hs_DSCH_TBSizeTable = string.Empty;
                    String_hs_DSCH_TBSizeTable = string.Format("{0}",Tables.HS_DSCH_TBSizeTableTable.Lookup(ie.Optionalfdd.Optionalhs_DSCH_TBSizeTable.Value));
                    formatData.AddField("hs-DSCH-TBSizeTable", String_hs_DSCH_TBSizeTable);
                }
                //-- </editor-fold>
            }
            //-- </editor-fold>
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_Information_r9 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_Information_r9 ie)
        {
            return "DL_HSPDSCH_Information_r9";
        }
    
    }
    
}
