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
    // Code generated for L3Eps message IeUEInformationRequest_v1020_IEs
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUEInformationRequest_v1020_IEs
    {

        /// <summary> Formatting support for IeUEInformationRequest_v1020_IEs </summary>
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationRequest_v1020_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionallogMeasReportReq_r10 != null)
            {   
                formatData.BeginIE(FormattingDefinitions.logMeasReportReq_r10_field, ie.OptionallogMeasReportReq_r10.GetValueText());
                ie.OptionallogMeasReportReq_r10.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnonCriticalExtension != null)
            {   
                formatData.BeginIE(FormattingStandardDefinitions.nonCriticalExtension_field, IeUEInformationRequest_v1130_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeUEInformationRequest_v1130_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary> Get the value text for the IeUEInformationRequest_v1020_IEs field </summary>
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationRequest_v1020_IEs ie)
        {
            return string.Empty;
        }
        
        /// <summary> Get the display name for the IeUEInformationRequest_v1020_IEs field </summary>
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationRequest_v1020_IEs ie)
        {
            return "UEInformationRequest-r9-IEs";
        }
    }

}
