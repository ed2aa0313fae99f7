using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using SharedUtility = NORRIRA.Decoder.Text.SharedUtility;
    using IdentityRepository = NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;



    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]public static class IeMBMS_ModifedService_r6 {


        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifedService_r6 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context){
            formatData.BeginIE("mbms-TransmissionIdentity", NORRIRA.Decoder.Text.L3.IeMBMS_TransmissionIdentity.GetValueText(ie.mbms_TransmissionIdentity));
            NORRIRA.Decoder.Text.L3.IeMBMS_TransmissionIdentity.FormatIE(ie.mbms_TransmissionIdentity, formatData, context);
            formatData.EndIE();
            {
                string tempString_1 = string.Empty;
                tempString_1 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MBMS_RequiredUEAction_ModTable.Lookup(ie.mbms_RequiredUEAction));
                formatData.AddField("mbms-RequiredUEAction", tempString_1);
            }
            if(ie.Optionalmbms_PreferredFrequency != null){
                {
                    string tempString_2 = string.Empty;
                    if(ie.Optionalmbms_PreferredFrequency._choice_2 == (int)NORRIRA.Decoder.Messages.L3.Optionalmbms_PreferredFrequencyEnums.Literal_mcch){
                        tempString_2 = "mcch";
                    }
                    else if(ie.Optionalmbms_PreferredFrequency._choice_2 == (int)NORRIRA.Decoder.Messages.L3.Optionalmbms_PreferredFrequencyEnums.Literal_dcch){
                        tempString_2 = "dcch";
                    }
                    else{
                        tempString_2 = "ERROR Unknown choice";
                    }
                    formatData.AddField("mbms-PreferredFrequency", tempString_2);
                }
                if(ie.Optionalmbms_PreferredFrequency.Optionalmcch != null){
                    formatData.BeginIE("mcch", NORRIRA.Decoder.Text.L3.IeMBMS_PFLIndex.GetValueText(ie.Optionalmbms_PreferredFrequency.Optionalmcch));
                    NORRIRA.Decoder.Text.L3.IeMBMS_PFLIndex.FormatIE(ie.Optionalmbms_PreferredFrequency.Optionalmcch, formatData, context);
                    formatData.EndIE();
                }
                if(ie.Optionalmbms_PreferredFrequency.Optionaldcch != null){
                    formatData.BeginIE("dcch", NORRIRA.Decoder.Text.L3.IeMBMS_PFLInfo.GetValueText(ie.Optionalmbms_PreferredFrequency.Optionaldcch));
                    NORRIRA.Decoder.Text.L3.IeMBMS_PFLInfo.FormatIE(ie.Optionalmbms_PreferredFrequency.Optionaldcch, formatData, context);
                    formatData.EndIE();
                }
            }
            if(ie.Optionaldummy != null){
                formatData.BeginIE("dummy: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionaldummy));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionaldummy, formatData, context);
                formatData.EndIE();
            }
            {
                string tempString_3 = string.Empty;
                if(ie.continueMCCHReading == (int)NORRIRA.Decoder.Messages.L3.continueMCCHReadingEnums.Literal_FALSE){
                    tempString_3 = "False";
                }
                else{
                    tempString_3 = "True";
                }
                formatData.AddField("continueMCCHReading", tempString_3);
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifedService_r6 ie){
            return string.Empty;
        }


        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifedService_r6 ie){
            return "MBMS_ModifedService_r6";
        }

    }
}
