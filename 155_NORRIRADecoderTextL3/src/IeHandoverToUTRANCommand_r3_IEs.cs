/*
 * Writes a decoded handover-to-UTRAN command as an indented text tree. It always opens with the
 * short U-RNTI, and always closes with the maximum allowed uplink power. In between it writes any
 * present optional fields, then a specificationMode label chosen from a numeric choice tag. After
 * that it expands the complete-specification block and the preconfiguration block, each only when
 * its object is non-null, and each block repeats the same label-then-payload pattern for its own
 * mode-specific FDD/TDD part. Flat values are written with AddField. Structured children are
 * bracketed by BeginIE and EndIE around the child's FormatIE, so the calls must stay paired to
 * keep nesting balanced.
 */
namespace NORRIRA.Decoder.Text.L3
{
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeHandoverToUTRANCommand_r3_IEs
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r3_IEs ie, FormatData formatData, TextDecoderContext context)
    {
        // Shared scratch string for every flat field in this method; each use resets or overwrites
        // it before AddField, so no value leaks from one field to the next.
        string fieldValue;

        formatData.BeginIE("new-U-RNTI", IeU_RNTI_Short.GetValueText(ie.new_U_RNTI));
        IeU_RNTI_Short.FormatIE(ie.new_U_RNTI, formatData, context);
        formatData.EndIE();

        // The child is emitted under the element name "dummy" only when the decoded message
        // carried it.
        if(ie.Optionaldummy != null)
        {
            formatData.BeginIE("dummy", IeActivationTime.GetValueText(ie.Optionaldummy));
            IeActivationTime.FormatIE(ie.Optionaldummy, formatData, context);
            formatData.EndIE();
        }

        fieldValue = string.Empty;
        // The algorithm is a nullable value, so .Value is read only inside this null check; when
        // it is absent no cipheringAlgorithm line is written at all.
        if (ie.OptionalcipheringAlgorithm != null) 
        {
	        fieldValue = string.Empty;
	        // The raw value is translated to a display name through the ciphering algorithm table;
	        // string.Format then turns whatever the lookup returns into text, and a null result
	        // becomes an empty string.
	        fieldValue = string.Format("{0}", Tables.CipheringAlgorithmTable.Lookup(ie.OptionalcipheringAlgorithm.Value));
	        formatData.AddField("cipheringAlgorithm", fieldValue);
        }

        fieldValue = string.Empty;
        // The choice tag only picks the label. Example: 0 gives "complete", 1 gives
        // "preconfiguration", and any other value, such as 2, gives the error text rather than
        // throwing.
        if(ie._choice_2 == 0)
        {
	        fieldValue = "complete";
        }
        else if(ie._choice_2 == 1)
        {
	        fieldValue = "preconfiguration";
        }
        else
        {
	       fieldValue = "ERROR Unknown choice";
        }
        formatData.AddField("specificationMode", fieldValue);



        // This branch is tested on its own object being non-null, not on the tag above, so the
        // label and the expanded content are decided separately.
        if(ie.Optionalcomplete != null)
        {
            formatData.BeginIE("srb-InformationSetupList", IeSRB_InformationSetupList.GetValueText(ie.Optionalcomplete.srb_InformationSetupList));
            IeSRB_InformationSetupList.FormatIE(ie.Optionalcomplete.srb_InformationSetupList, formatData, context);
            formatData.EndIE();

            // The RAB setup list is the only optional member of the complete block; the others are
            // always written, in this fixed order.
            if(ie.Optionalcomplete.Optionalrab_InformationSetupList != null)
            {
                formatData.BeginIE("rab-InformationSetupList", IeRAB_InformationSetupList.GetValueText(ie.Optionalcomplete.Optionalrab_InformationSetupList));
                IeRAB_InformationSetupList.FormatIE(ie.Optionalcomplete.Optionalrab_InformationSetupList, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo.GetValueText(ie.Optionalcomplete.ul_CommonTransChInfo));
            IeUL_CommonTransChInfo.FormatIE(ie.Optionalcomplete.ul_CommonTransChInfo, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList.GetValueText(ie.Optionalcomplete.ul_AddReconfTransChInfoList));
            IeUL_AddReconfTransChInfoList.FormatIE(ie.Optionalcomplete.ul_AddReconfTransChInfoList, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo.GetValueText(ie.Optionalcomplete.dl_CommonTransChInfo));
            IeDL_CommonTransChInfo.FormatIE(ie.Optionalcomplete.dl_CommonTransChInfo, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList.GetValueText(ie.Optionalcomplete.dl_AddReconfTransChInfoList));
            IeDL_AddReconfTransChInfoList.FormatIE(ie.Optionalcomplete.dl_AddReconfTransChInfoList, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info.GetValueText(ie.Optionalcomplete.ul_DPCH_Info));
            IeUL_DPCH_Info.FormatIE(ie.Optionalcomplete.ul_DPCH_Info, formatData, context);
            formatData.EndIE();

            fieldValue = string.Empty;
            // Same mapping as the outer tag: 0 is "fdd", 1 is "tdd", anything else shows the error
            // text.
            if(ie.Optionalcomplete._choice_4 == 0)
            {
	            fieldValue = "fdd";
            }
            else if(ie.Optionalcomplete._choice_4 == 1)
            {
	            fieldValue = "tdd";
            }
            else
            {
	           fieldValue = "ERROR Unknown choice";
            }

            formatData.AddField("modeSpecificInfo", fieldValue);

            // Only the FDD variant has extra children here, and both are themselves optional. A
            // TDD choice produces just the modeSpecificInfo label and moves on to the common
            // downlink information.
            if(ie.Optionalcomplete.Optionalfdd != null)
            {
                if(ie.Optionalcomplete.Optionalfdd.Optionaldummy != null)
                {
                    formatData.BeginIE("dummy", IeDL_PDSCH_Information.GetValueText(ie.Optionalcomplete.Optionalfdd.Optionaldummy));
                    IeDL_PDSCH_Information.FormatIE(ie.Optionalcomplete.Optionalfdd.Optionaldummy, formatData, context);
                    formatData.EndIE();
                }

                if(ie.Optionalcomplete.Optionalfdd.Optionaldummy2 != null)
                {
                    formatData.BeginIE("dummy2", IeCPCH_SetInfo.GetValueText(ie.Optionalcomplete.Optionalfdd.Optionaldummy2));
                    IeCPCH_SetInfo.FormatIE(ie.Optionalcomplete.Optionalfdd.Optionaldummy2, formatData, context);
                    formatData.EndIE();
                }
            }

            // These three children are written whatever mode was chosen, after any FDD extras.
            formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation.GetValueText(ie.Optionalcomplete.dl_CommonInformation));
            IeDL_CommonInformation.FormatIE(ie.Optionalcomplete.dl_CommonInformation, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List.GetValueText(ie.Optionalcomplete.dl_InformationPerRL_List));
            IeDL_InformationPerRL_List.FormatIE(ie.Optionalcomplete.dl_InformationPerRL_List, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.Optionalcomplete.frequencyInfo));
            IeFrequencyInfo.FormatIE(ie.Optionalcomplete.frequencyInfo, formatData, context);
            formatData.EndIE();
        }

        // Mirrors the complete branch: a label from its own choice tag, then whichever alternative
        // object is non-null.
        if(ie.Optionalpreconfiguration != null)
        {
            fieldValue = string.Empty;
            // Example: 0 gives "predefinedConfigIdentity", 1 gives "defaultConfig", any other
            // value gives the error text.
            if(ie.Optionalpreconfiguration._choice_6 == 0)
            {
	            fieldValue = "predefinedConfigIdentity";
            }
            else if(ie.Optionalpreconfiguration._choice_6 == 1)
            {
	            fieldValue = "defaultConfig";
            }
            else
            {
	           fieldValue = "ERROR Unknown choice";
            }

            formatData.AddField("preConfigMode", fieldValue);

            if(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null)
            {
                formatData.BeginIE("predefinedConfigIdentity", IePredefinedConfigIdentity.GetValueText(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity));
                IePredefinedConfigIdentity.FormatIE(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity, formatData, context);
                formatData.EndIE();
            }

            // The default-config alternative has a flat mode value, shown via table lookup,
            // followed by its identity as a nested element.
            if(ie.Optionalpreconfiguration.OptionaldefaultConfig != null)
            {
                fieldValue = string.Empty;
                // The decoded mode number is replaced by its table display name, and string.Format
                // turns the lookup result into the field text.
                fieldValue = string.Format("{0}", Tables.DefaultConfigModeTable.Lookup(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));
                formatData.AddField("defaultConfigMode", fieldValue);

                formatData.BeginIE("defaultConfigIdentity", IeDefaultConfigIdentity.GetValueText(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity));
                IeDefaultConfigIdentity.FormatIE(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity, formatData, context);
                formatData.EndIE();
            }

            // The RAB info is optional and sits outside the identity choice, so it can appear with
            // either alternative.
            if(ie.Optionalpreconfiguration.Optionalrab_Info != null)
            {
                formatData.BeginIE("rab-Info", IeRAB_Info_Post.GetValueText(ie.Optionalpreconfiguration.Optionalrab_Info));
                IeRAB_Info_Post.FormatIE(ie.Optionalpreconfiguration.Optionalrab_Info, formatData, context);
                formatData.EndIE();
            }

            fieldValue = string.Empty;
            // This second tag, 0 for "fdd" and 1 for "tdd", labels the preconfiguration's
            // mode-specific part independently of the preConfigMode tag above.
            if(ie.Optionalpreconfiguration._choice_8 == 0)
            {
	            fieldValue = "fdd";
            }
            else if(ie.Optionalpreconfiguration._choice_8 == 1)
            {
	            fieldValue = "tdd";
            }
            else
            {
	           fieldValue = "ERROR Unknown choice";
            }

            formatData.AddField("modeSpecificInfo", fieldValue);

            // The FDD alternative writes four children, using the FDD-specific uplink DPCH,
            // per-radio-link list and frequency types.
            if(ie.Optionalpreconfiguration.Optionalfdd_1 != null)
            {
                formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_InfoPostFDD.GetValueText(ie.Optionalpreconfiguration.Optionalfdd_1.ul_DPCH_Info));
                IeUL_DPCH_InfoPostFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd_1.ul_DPCH_Info, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("dl-CommonInformationPost", IeDL_CommonInformationPost.GetValueText(ie.Optionalpreconfiguration.Optionalfdd_1.dl_CommonInformationPost));
                IeDL_CommonInformationPost.FormatIE(ie.Optionalpreconfiguration.Optionalfdd_1.dl_CommonInformationPost, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_ListPostFDD.GetValueText(ie.Optionalpreconfiguration.Optionalfdd_1.dl_InformationPerRL_List));
                IeDL_InformationPerRL_ListPostFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd_1.dl_InformationPerRL_List, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("frequencyInfo", IeFrequencyInfoFDD.GetValueText(ie.Optionalpreconfiguration.Optionalfdd_1.frequencyInfo));
                IeFrequencyInfoFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd_1.frequencyInfo, formatData, context);
                formatData.EndIE();
            }

            // The TDD alternative uses its own uplink and frequency types, has a single
            // per-radio-link element instead of a list, and adds the primary CCPCH transmit power.
            if(ie.Optionalpreconfiguration.Optionaltdd_1 != null)
            {
                formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_InfoPostTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.ul_DPCH_Info));
                IeUL_DPCH_InfoPostTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.ul_DPCH_Info, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("dl-CommonInformationPost", IeDL_CommonInformationPost.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.dl_CommonInformationPost));
                IeDL_CommonInformationPost.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.dl_CommonInformationPost, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("dl-InformationPerRL", IeDL_InformationPerRL_PostTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.dl_InformationPerRL));
                IeDL_InformationPerRL_PostTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.dl_InformationPerRL, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("frequencyInfo", IeFrequencyInfoTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.frequencyInfo));
                IeFrequencyInfoTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.frequencyInfo, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.primaryCCPCH_TX_Power));
                IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.primaryCCPCH_TX_Power, formatData, context);
                formatData.EndIE();
            }
        }

        // Mandatory and written last, after whichever optional branches ran.
        formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.maxAllowedUL_TX_Power));
        IeMaxAllowedUL_TX_Power.FormatIE(ie.maxAllowedUL_TX_Power, formatData, context);
        formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r3_IEs ie)
    {
        // The element has no inline value; its content appears only through FormatIE.
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r3_IEs ie)
    {
        return "HandoverToUTRANCommand_r3_IEs";
    }
}
}
