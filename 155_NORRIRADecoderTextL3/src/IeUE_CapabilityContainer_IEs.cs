using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using SharedUtility = NORRIRA.Decoder.Text.SharedUtility;
    using IdentityRepository = NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;



    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]public static class IeUE_CapabilityContainer_IEs {


        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_CapabilityContainer_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context){
            formatData.BeginIE("ue-RadioAccessCapability-v690ext", NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v690ext.GetValueText(ie.ue_RadioAccessCapability_v690ext));
            NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v690ext.FormatIE(ie.ue_RadioAccessCapability_v690ext, formatData, context);
            formatData.EndIE();
            if(ie.Optionalue_RATSpecificCapability_v690ext != null){
                formatData.BeginIE("ue-RATSpecificCapability-v690ext", NORRIRA.Decoder.Text.L3.IeInterRAT_UE_RadioAccessCapability_v690ext.GetValueText(ie.Optionalue_RATSpecificCapability_v690ext));
                NORRIRA.Decoder.Text.L3.IeInterRAT_UE_RadioAccessCapability_v690ext.FormatIE(ie.Optionalue_RATSpecificCapability_v690ext, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionalv6b0NonCriticalExtensions != null){
                formatData.BeginIE("ue-RadioAccessCapability-v6b0ext", NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v6b0ext_IEs.GetValueText(ie.Optionalv6b0NonCriticalExtensions.ue_RadioAccessCapability_v6b0ext));
                NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v6b0ext_IEs.FormatIE(ie.Optionalv6b0NonCriticalExtensions.ue_RadioAccessCapability_v6b0ext, formatData, context);
                formatData.EndIE();
                if(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions != null){
                    formatData.BeginIE("ue-RadioAccessCapability-v6e0ext", NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v6e0ext_IEs.GetValueText(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.ue_RadioAccessCapability_v6e0ext));
                    NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v6e0ext_IEs.FormatIE(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.ue_RadioAccessCapability_v6e0ext, formatData, context);
                    formatData.EndIE();
                    if(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions != null){
                        formatData.BeginIE("ue-RadioAccessCapability-v770ext", NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v770ext_IEs.GetValueText(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.ue_RadioAccessCapability_v770ext));
                        NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v770ext_IEs.FormatIE(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.ue_RadioAccessCapability_v770ext, formatData, context);
                        formatData.EndIE();
                        if(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions != null){
                            formatData.BeginIE("ue-RadioAccessCapability-v790ext", NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v790ext_IEs.GetValueText(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.ue_RadioAccessCapability_v790ext));
                            NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v790ext_IEs.FormatIE(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.ue_RadioAccessCapability_v790ext, formatData, context);
                            formatData.EndIE();
                            if(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions != null){
                                formatData.BeginIE("ue-RadioAccessCapability-v860ext", NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v860ext_IEs.GetValueText(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.ue_RadioAccessCapability_v860ext));
                                NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v860ext_IEs.FormatIE(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.ue_RadioAccessCapability_v860ext, formatData, context);
                                formatData.EndIE();
                                if(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalue_RATSpecificCapability_v860ext != null){
                                    formatData.BeginIE("ue-RATSpecificCapability-v860ext", NORRIRA.Decoder.Text.L3.IeInterRAT_UE_RadioAccessCapability_v860ext.GetValueText(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalue_RATSpecificCapability_v860ext));
                                    NORRIRA.Decoder.Text.L3.IeInterRAT_UE_RadioAccessCapability_v860ext.FormatIE(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalue_RATSpecificCapability_v860ext, formatData, context);
                                    formatData.EndIE();
                                }
                                if(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions != null){
                                    formatData.BeginIE("ue-RadioAccessCapability-v880ext", NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v880ext_IEs.GetValueText(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.ue_RadioAccessCapability_v880ext));
                                    NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v880ext_IEs.FormatIE(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.ue_RadioAccessCapability_v880ext, formatData, context);
                                    formatData.EndIE();
                                    if(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions != null){
                                        formatData.BeginIE("ue-RadioAccessCapability-v890ext", NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v890ext_IEs.GetValueText(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.ue_RadioAccessCapability_v890ext));
                                        NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v890ext_IEs.FormatIE(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.ue_RadioAccessCapability_v890ext, formatData, context);
                                        formatData.EndIE();
                                        if(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions != null){
                                            formatData.BeginIE("ue-RadioAccessCapability-v920ext", NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v920ext_IEs.GetValueText(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions.ue_RadioAccessCapability_v920ext));
                                            NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v920ext_IEs.FormatIE(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions.ue_RadioAccessCapability_v920ext, formatData, context);
                                            formatData.EndIE();
                                            if(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions != null){
                                                formatData.BeginIE("ue-RadioAccessCapability-v970ext", NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v970ext_IEs.GetValueText(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.ue_RadioAccessCapability_v970ext));
                                                NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_v970ext_IEs.FormatIE(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.ue_RadioAccessCapability_v970ext, formatData, context);
                                                formatData.EndIE();
                                                if(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions != null){
                                                    formatData.BeginIE("ue-RadioAccessCapability-va40ext", NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_va40ext_IEs.GetValueText(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions.ue_RadioAccessCapability_va40ext));
                                                    NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_va40ext_IEs.FormatIE(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions.ue_RadioAccessCapability_va40ext, formatData, context);
                                                    formatData.EndIE();
                                                    if(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva60NonCriticalExtensions != null){
                                                        formatData.BeginIE("ue-RadioAccessCapability-va60ext", NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_va60ext_IEs.GetValueText(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva60NonCriticalExtensions.ue_RadioAccessCapability_va60ext));
                                                        NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_va60ext_IEs.FormatIE(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva60NonCriticalExtensions.ue_RadioAccessCapability_va60ext, formatData, context);
                                                        formatData.EndIE();
                                                        if(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva60NonCriticalExtensions.Optionalva80NonCriticalExtensions != null){
                                                            formatData.BeginIE("ue-RadioAccessCapability-va80ext", NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_va80ext_IEs.GetValueText(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva60NonCriticalExtensions.Optionalva80NonCriticalExtensions.ue_RadioAccessCapability_va80ext));
                                                            NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_va80ext_IEs.FormatIE(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva60NonCriticalExtensions.Optionalva80NonCriticalExtensions.ue_RadioAccessCapability_va80ext, formatData, context);
                                                            formatData.EndIE();
                                                            if(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva60NonCriticalExtensions.Optionalva80NonCriticalExtensions.OptionallaterNonCriticalExtensions != null){
                                                                formatData.BeginIE("laterNonCriticalExtensions", NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_LaterNonCriticalExtensions.GetValueText(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva60NonCriticalExtensions.Optionalva80NonCriticalExtensions.OptionallaterNonCriticalExtensions));
                                                                NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability_LaterNonCriticalExtensions.FormatIE(ie.Optionalv6b0NonCriticalExtensions.Optionalv6e0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv880NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv920NonCriticalExtensions.Optionalv970NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalva60NonCriticalExtensions.Optionalva80NonCriticalExtensions.OptionallaterNonCriticalExtensions, formatData, context);
                                                                formatData.EndIE();
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_CapabilityContainer_IEs ie){
            return string.Empty;
        }


        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_CapabilityContainer_IEs ie){
            return "UE_CapabilityContainer_IEs";
        }

    }
}
