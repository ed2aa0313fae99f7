using System.Text;
using System.CodeDom.Compiler;

// Following using clause necessary for inline decoding of ASN.1 types
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    // Non_ScheduledTransGrantInfoTDD_r9
    // Layer: RRC
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNon_ScheduledTransGrantInfoTDD_r9
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeNon_ScheduledTransGrantInfoTDD_r9 ie, FormatData formatData, TextDecoderContext context )
        {
            // CHOICE
            string String_Non_ScheduledTransGrantInfoTDD_r9 = string.Empty;
            if(ie._choice_2 == 0)
                String_Non_ScheduledTransGrantInfoTDD_r9 = "tdd384-768";
            else if(ie._choice_2 == 1)
                String_Non_ScheduledTransGrantInfoTDD_r9 = "tdd128";
            else
                String_Non_ScheduledTransGrantInfoTDD_r9 = "ERROR Unknown choice";
            formatData.AddField("Non-ScheduledTransGrantInfoTDD-r9", String_Non_ScheduledTransGrantInfoTDD_r9);
    
            //-- <editor-fold desc="CHOICE tdd384-768: If chip rate is 3.84 Mcps or 7.68Mcps">
            if(null != ie.Optionaltdd384_768)
            {
                //-------------------------------------------------
                var String_ByteString_timeslotResourceRelatedInfo_1 = new StringBuilder();
                if(null != ie.Optionaltdd384_768._BitStringArray_timeslotResourceRelatedInfo)
                {
                    foreach(var b in ie.Optionaltdd384_768._BitStringArray_timeslotResourceRelatedInfo)
                    {
                        String_ByteString_timeslotResourceRelatedInfo_1.Append(string.Format("{0}",b));
                    }
                }
                string String_timeslotResourceRelatedInfo_1 = String_ByteString_timeslotResourceRelatedInfo_1.ToString();
                string String_timeslotResourceRelatedInfo_2 = string.Empty;
                if(null != ie.Optionaltdd384_768._BitStringArray_timeslotResourceRelatedInfo)
                {
                    formatData.BeginArray("timeslotResourceRelatedInfo", String_timeslotResourceRelatedInfo_1);
                    foreach(var val in ie.Optionaltdd384_768._BitStringArray_timeslotResourceRelatedInfo )
                    {
                        String_timeslotResourceRelatedInfo_2 = string.Empty;
                        String_timeslotResourceRelatedInfo_2 = string.Format("{0}", val);
                        formatData.BeginArrayItem(String_timeslotResourceRelatedInfo_2);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
    
                //-------------------------------------------------
                formatData.AddField("powerResourceRelatedInfo", ie.Optionaltdd384_768.powerResourceRelatedInfo);
                //-------------------------------------------------
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.Optionaltdd384_768.activationTime) );
                IeActivationTime.FormatIE( ie.Optionaltdd384_768.activationTime, formatData, context );
                formatData.EndIE();
                //-------------------------------------------------
                //-- <editor-fold desc="repetitionPeriodAndLength is OPTIONAL">
                if(null != ie.Optionaltdd384_768.OptionalrepetitionPeriodAndLength)
                {
                    formatData.BeginIE("repetitionPeriodAndLength", IeRepetitionPeriodAndLength.GetValueText(ie.Optionaltdd384_768.OptionalrepetitionPeriodAndLength));
                    IeRepetitionPeriodAndLength.FormatIE( ie.Optionaltdd384_768.OptionalrepetitionPeriodAndLength, formatData, context );
                    formatData.EndIE();
                }
                //-- </editor-fold>
                //-------------------------------------------------
                string String_codeResourceInfo = string.Empty;
                String_codeResourceInfo = string.Format("{0}",Tables.UL_TS_ChannelisationCodeTable.Lookup(ie.Optionaltdd384_768.codeResourceInfo));
                formatData.AddField("codeResourceInfo", String_codeResourceInfo);
            }
            //-- </editor-fold>
    
            //-- <editor-fold desc="CHOICE tdd128: if chip rate is 1.28Mcps">
            if(null != ie.Optionaltdd128)
            {
                //-------------------------------------------------
                //-- <editor-fold desc="ASN1SeqOf unwrapped :n-E-UCCH is OPTIONAL">
                if(null != ie.Optionaltdd128.Optionaln_E_UCCH)
                {
                    //byte
                    formatData.AddField("n-E-UCCH", ie.Optionaltdd128.Optionaln_E_UCCH);
                }
                //-- </editor-fold>
                //-- <editor-fold desc="ASN1SeqOf unwrapped :n-E-HICH is OPTIONAL">
                if(null != ie.Optionaltdd128.Optionaln_E_HICH)
                {
                    //byte
                    formatData.AddField("n-E-HICH", ie.Optionaltdd128.Optionaln_E_HICH);
                }
                //-- </editor-fold>
    
                //-------------------------------------------------
                var String_ByteString_timeslotResourceRelatedInfo_3 = new StringBuilder();
                if(null != ie.Optionaltdd128._BitStringArray_timeslotResourceRelatedInfo)
                {
                    foreach(var b in ie.Optionaltdd128._BitStringArray_timeslotResourceRelatedInfo)
                    {
                        String_ByteString_timeslotResourceRelatedInfo_3.Append(string.Format("{0}",b));
                    }
                }
                string String_timeslotResourceRelatedInfo_3 = String_ByteString_timeslotResourceRelatedInfo_3.ToString();
                string String_timeslotResourceRelatedInfo_4 = string.Empty;
                if(null != ie.Optionaltdd128._BitStringArray_timeslotResourceRelatedInfo)
                {
                    formatData.BeginArray("timeslotResourceRelatedInfo", String_timeslotResourceRelatedInfo_3);
                    foreach(var val in ie.Optionaltdd128._BitStringArray_timeslotResourceRelatedInfo )
                    {
                        String_timeslotResourceRelatedInfo_4 = string.Empty;
                        String_timeslotResourceRelatedInfo_4 = string.Format("{0}", val);
                        formatData.BeginArrayItem(String_timeslotResourceRelatedInfo_4);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
    
                //-------------------------------------------------
                formatData.AddField("powerResourceRelatedInfo", ie.Optionaltdd128.powerResourceRelatedInfo);
                //-------------------------------------------------
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.Optionaltdd128.activationTime) );
                IeActivationTime.FormatIE( ie.Optionaltdd128.activationTime, formatData, context );
                formatData.EndIE();
                //-------------------------------------------------
                formatData.AddField("sfnNum", ie.Optionaltdd128.sfnNum);
                //-------------------------------------------------
                //-- <editor-fold desc="repetitionPeriodAndLength is OPTIONAL">
                if(null != ie.Optionaltdd128.OptionalrepetitionPeriodAndLength)
                {
                    formatData.BeginIE("repetitionPeriodAndLength", IeRepetitionPeriodAndLength.GetValueText(ie.Optionaltdd128.OptionalrepetitionPeriodAndLength));
                    IeRepetitionPeriodAndLength.FormatIE( ie.Optionaltdd128.OptionalrepetitionPeriodAndLength, formatData, context );
                    formatData.EndIE();
                }
                //-- </editor-fold>
                //-------------------------------------------------
                string String_codeResourceInfo = string.Empty;
                String_codeResourceInfo = string.Format("{0}",Tables.UL_TS_ChannelisationCodeTable.Lookup(ie.Optionaltdd128.codeResourceInfo));
                formatData.AddField("codeResourceInfo", String_codeResourceInfo);
                //-------------------------------------------------
                formatData.BeginIE("timeslotNumber", IeTimeslotNumber_LCR_r4.GetValueText(ie.Optionaltdd128.timeslotNumber) );
                IeTimeslotNumber_LCR_r4.FormatIE( ie.Optionaltdd128.timeslotNumber, formatData, context );
                formatData.EndIE();
                //-------------------------------------------------
                string String_channelisation_Code = string.Empty;
                String_channelisation_Code = string.Format("{0}",Tables.HS_ChannelisationCode_LCRTable.Lookup(ie.Optionaltdd128.channelisation_Code));
                formatData.AddField("channelisation-Code", String_channelisation_Code);
    
                //-------------------------------------------------
                string String_midambleAllocationMode = string.Empty;
                if(ie.Optionaltdd128._choice_4 == 0)
                    String_midambleAllocationMode = "defaultMidamble";
                else if(ie.Optionaltdd128._choice_4 == 1)
                    String_midambleAllocationMode = "ueSpecificMidamble";
                else
                    String_midambleAllocationMode = "ERROR Unknown choice";
                formatData.AddField("midambleAllocationMode", String_midambleAllocationMode);
                //-- <editor-fold desc="empty">
                if(null != ie.Optionaltdd128.OptionaldefaultMidamble)
                {
                    // empty
                }
                //-- </editor-fold>
                //-- <editor-fold desc="is OPTIONAL">
                if(null != ie.Optionaltdd128.OptionalueSpecificMidamble)
                {
                    //byte
                    formatData.AddField("ueSpecificMidamble", ie.Optionaltdd128.OptionalueSpecificMidamble);
                }
                //-- </editor-fold>
    
                //-------------------------------------------------
                formatData.AddField("midambleConfiguration", ie.Optionaltdd128.midambleConfiguration);
                //-------------------------------------------------
                formatData.AddField("signatureSequenceGroupIndex", ie.Optionaltdd128.signatureSequenceGroupIndex);
                //-------------------------------------------------
                //-- <editor-fold desc="t-SI-nst is OPTIONAL">
                if(null != ie.Optionaltdd128.Optionalt_SI_nst)
                {
                    string String_t_SI_nst = string.Empty;
                    // enumerated
                    // 000 is everyEDCHTTI
                    // 001 is ms20
                    // 010 is ms40
                    // 011 is ms60
                    // 100 is ms80
                    // 101 is ms160
                    // 110 is ms200
                    if(ie.Optionaltdd128.Optionalt_SI_nst.t_SI_nst == 0)
                        String_t_SI_nst = "everyEDCHTTI";
                    else if(ie.Optionaltdd128.Optionalt_SI_nst.t_SI_nst == 1)
                        String_t_SI_nst = "ms20";
                    else if(ie.Optionaltdd128.Optionalt_SI_nst.t_SI_nst == 2)
                        String_t_SI_nst = "ms40";
                    else if(ie.Optionaltdd128.Optionalt_SI_nst.t_SI_nst == 3)
                        String_t_SI_nst = "ms60";
                    else if(ie.Optionaltdd128.Optionalt_SI_nst.t_SI_nst == 4)
                        String_t_SI_nst = "ms80";
                    else if(ie.Optionaltdd128.Optionalt_SI_nst.t_SI_nst == 5)
                        String_t_SI_nst = "ms160";
                    else if(ie.Optionaltdd128.Optionalt_SI_nst.t_SI_nst == 6)
                        String_t_SI_nst = "ms200";
                    else
                        String_t_SI_nst = "ERROR Unknown enum";
                    formatData.AddField("t-SI-nst", String_t_SI_nst);
                }
                //-- </editor-fold>
            }
            //-- </editor-fold>
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNon_ScheduledTransGrantInfoTDD_r9 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNon_ScheduledTransGrantInfoTDD_r9 ie)
        {
            return "Non_ScheduledTransGrantInfoTDD_r9";
        }
    
    }
    
}
