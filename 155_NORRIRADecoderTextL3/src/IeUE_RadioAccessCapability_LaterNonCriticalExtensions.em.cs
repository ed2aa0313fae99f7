using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeUE_RadioAccessCapability_LaterNonCriticalExtensions
{


    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_LaterNonCriticalExtensions ie, FormatData formatData, TextDecoderContext context)
    {


            //-----------------------------------
        // Field: ue-RadioAccessCapability-v9c0ext
        // Type: SEQUENCE
            //-----------------------------------

        formatData.BeginIE("ue-RadioAccessCapability-v9c0ext", IeUE_RadioAccessCapability_v9c0ext_IEs.GetValueText(ie.ue_RadioAccessCapability_v9c0ext));
        IeUE_RadioAccessCapability_v9c0ext_IEs.FormatIE(ie.ue_RadioAccessCapability_v9c0ext, formatData, context);
        formatData.EndIE();
        //-----------------------------------

        //-----------------------------------
        // Field: Optionalvaa0NonCriticalExtensions
        // Type: SEQUENCE
        //-----------------------------------
        if ((object)ie.Optionalvaa0NonCriticalExtensions != null) {

            //-----------------------------------
            // Field: ue-RadioAccessCapability-vaa0ext
            // Type: SEQUENCE
            //-----------------------------------

            formatData.BeginIE("ue-RadioAccessCapability-vaa0ext", IeUE_RadioAccessCapability_vaa0ext_IEs.GetValueText(ie.Optionalvaa0NonCriticalExtensions.ue_RadioAccessCapability_vaa0ext));
            IeUE_RadioAccessCapability_vaa0ext_IEs.FormatIE(ie.Optionalvaa0NonCriticalExtensions.ue_RadioAccessCapability_vaa0ext, formatData, context);
            formatData.EndIE();
            //-----------------------------------

            //-----------------------------------
            // Field: Optionalvb50NonCriticalExtensions
            // Type: SEQUENCE
            //-----------------------------------
            if ((object)ie.Optionalvaa0NonCriticalExtensions.Optionalvb50NonCriticalExtensions != null) {

                //-----------------------------------
                // Field: ue-RadioAccessCapability-vb50ext
                // Type: SEQUENCE
                //-----------------------------------

                formatData.BeginIE("ue-RadioAccessCapability-vb50ext", IeUE_RadioAccessCapability_vb50ext_IEs.GetValueText(ie.Optionalvaa0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.ue_RadioAccessCapability_vb50ext));
                IeUE_RadioAccessCapability_vb50ext_IEs.FormatIE(ie.Optionalvaa0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.ue_RadioAccessCapability_vb50ext, formatData, context);
                formatData.EndIE();
                //-----------------------------------

                //-----------------------------------
                // Field: Optionalvb70NonCriticalExtensions
                // Type: SEQUENCE
                //-----------------------------------
                if ((object)ie.Optionalvaa0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.Optionalvb70NonCriticalExtensions != null) {

                    //-----------------------------------
                    // Field: ue-RadioAccessCapability-vb70ext
                    // Type: SEQUENCE
                    //-----------------------------------

                    formatData.BeginIE("ue-RadioAccessCapability-vb70ext", IeUE_RadioAccessCapability_vb70ext_IEs.GetValueText(ie.Optionalvaa0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.Optionalvb70NonCriticalExtensions.ue_RadioAccessCapability_vb70ext));
                    IeUE_RadioAccessCapability_vb70ext_IEs.FormatIE(ie.Optionalvaa0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.Optionalvb70NonCriticalExtensions.ue_RadioAccessCapability_vb70ext, formatData, context);
                    formatData.EndIE();
                    //-----------------------------------

                    //-----------------------------------
                    // Field: Optionalvae0NonCriticalExtensions
                    // Type: SEQUENCE
                    //-----------------------------------
                    if ((object)ie.Optionalvaa0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.Optionalvb70NonCriticalExtensions.Optionalvae0NonCriticalExtensions != null) {

                        //-----------------------------------
                        // Field: ue-RadioAccessCapability-vae0ext
                        // Type: SEQUENCE
                        //-----------------------------------

                        formatData.BeginIE("ue-RadioAccessCapability-vae0ext", IeUE_RadioAccessCapability_vae0ext_IEs.GetValueText(ie.Optionalvaa0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.Optionalvb70NonCriticalExtensions.Optionalvae0NonCriticalExtensions.ue_RadioAccessCapability_vae0ext));
                        IeUE_RadioAccessCapability_vae0ext_IEs.FormatIE(ie.Optionalvaa0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.Optionalvb70NonCriticalExtensions.Optionalvae0NonCriticalExtensions.ue_RadioAccessCapability_vae0ext, formatData, context);
                        formatData.EndIE();
                        //-----------------------------------

                        //-----------------------------------
                        // Field: Optionalvb80NonCriticalExtensions
                        // Type: SEQUENCE
                        //-----------------------------------
                        if ((object)ie.Optionalvaa0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.Optionalvb70NonCriticalExtensions.Optionalvae0NonCriticalExtensions.Optionalvb80NonCriticalExtensions != null) {

                            //-----------------------------------
                            // Field: ue-RadioAccessCapability-vb80ext
                            // Type: SEQUENCE
                            //-----------------------------------

                            formatData.BeginIE("ue-RadioAccessCapability-vb80ext", IeUE_RadioAccessCapability_vb80ext_IEs.GetValueText(ie.Optionalvaa0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.Optionalvb70NonCriticalExtensions.Optionalvae0NonCriticalExtensions.Optionalvb80NonCriticalExtensions.ue_RadioAccessCapability_vb80ext));
                            IeUE_RadioAccessCapability_vb80ext_IEs.FormatIE(ie.Optionalvaa0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.Optionalvb70NonCriticalExtensions.Optionalvae0NonCriticalExtensions.Optionalvb80NonCriticalExtensions.ue_RadioAccessCapability_vb80ext, formatData, context);
                            formatData.EndIE();
                            //-----------------------------------

                            //-----------------------------------
                            // Field: OptionalnonCriticalExtensions
                            // Type: SEQUENCE
                            //-----------------------------------
                            //OptionalnonCriticalExtensions - OpenType field
                            //Not processed
                        }
                    }
                }
            }
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_LaterNonCriticalExtensions ie)
    {                     
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_LaterNonCriticalExtensions ie)
    {
        return "UE_RadioAccessCapability_LaterNonCriticalExtensions";
    }
}
}
