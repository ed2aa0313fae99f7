using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Text.L3Eps
{
    // Code generated for L3Eps message IeUE_EUTRA_Capability_v940_IEs
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_EUTRA_Capability_v940_IEs
    {

        /// <summary> Formatting support for IeUE_EUTRA_Capability_v940_IEs </summary>
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v940_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionallateNonCriticalExtension != null)
            {   
                formatData.BeginIE(FormattingDefinitions.lateNonCriticalExtension_field, IeUE_EUTRA_Capability_v9a0_IEsContainer.GetValueText(ie.OptionallateNonCriticalExtension));
                IeUE_EUTRA_Capability_v9a0_IEsContainer.FormatIE(ie.OptionallateNonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnonCriticalExtension != null)
            {   
                formatData.BeginIE(FormattingStandardDefinitions.nonCriticalExtension_field, IeUE_EUTRA_Capability_v1020_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeUE_EUTRA_Capability_v1020_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary> Get the value text for the IeUE_EUTRA_Capability_v940_IEs field </summary>
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v940_IEs ie)
        {
            return string.Empty;
        }
        
        /// <summary> Get the display name for the IeUE_EUTRA_Capability_v940_IEs field </summary>
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v940_IEs ie)
        {
            return "UE-EUTRA-Capability-v940-IEs";
        }
    }

}
