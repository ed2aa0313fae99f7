using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Provides a description of TvpPMtrScanReport
    /// </summary>
    [DisplayName( "MTR Scan Report" )]
    [MessageAttribute(MessageIdentity.TVPMTRSCANREPORT)]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class TvpPMtrScanReport
    {
        /// <summary>
        /// Method that implements the detail text formatting of  TvpPMtrScanReport
        /// </summary>
        /// <param name="message">TvpPMtrScanReport - contains the decoded binary message</param>
        /// <param name="formatData">The instance of the <see cref="FormatData">FormatData</see> used to format the text</param>
        /// <param name="context">The instance of the <see cref="TextDecoderContext">TextDecoderContext</see> that is associated with this decoding session</param>
        private static void FormatMessage
        (
            NORRIRA.Decoder.Messages.BraneNia.TvpPMtrScanReport message,
            FormatData formatData,
            TextDecoderContext context
        )
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo ieFormatMethod = TextUtility.GetFormatMessageMethod( "BraneNia.TvpPMtrScanReport", Assembly.GetExecutingAssembly() );
                if ( ieFormatMethod != null )
                    ieFormatMethod.Invoke( null, new object[] { message, formatData, context } );

                if (message.OptionalMTR_Scan_Progress_Only != null)
                {
                    formatData.BeginIE(IeMTR_Scan_Progress_OnlyIe.GetName(message.OptionalMTR_Scan_Progress_Only), IeMTR_Scan_Progress_OnlyIe.GetValueText (message.OptionalMTR_Scan_Progress_Only));
                    IeMTR_Scan_Progress_OnlyIe.FormatIE(message.OptionalMTR_Scan_Progress_Only, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMTR_Scan_Networkfound != null)
                {
                    formatData.BeginIE(IeMTR_Scan_NetworkfoundIe.GetName(message.OptionalMTR_Scan_Networkfound), IeMTR_Scan_NetworkfoundIe.GetValueText (message.OptionalMTR_Scan_Networkfound));
                    IeMTR_Scan_NetworkfoundIe.FormatIE(message.OptionalMTR_Scan_Networkfound, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMTR_Scan_Platformfound != null)
                {
                    formatData.BeginIE(IeMTR_Scan_PlatformfoundIe.GetName(message.OptionalMTR_Scan_Platformfound), IeMTR_Scan_PlatformfoundIe.GetValueText (message.OptionalMTR_Scan_Platformfound));
                    IeMTR_Scan_PlatformfoundIe.FormatIE(message.OptionalMTR_Scan_Platformfound, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMTR_Scan_Result != null)
                {
                    formatData.BeginIE(IeMTR_Scan_ResultIe.GetName(message.OptionalMTR_Scan_Result), IeMTR_Scan_ResultIe.GetValueText (message.OptionalMTR_Scan_Result));
                    IeMTR_Scan_ResultIe.FormatIE(message.OptionalMTR_Scan_Result, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMTR_Scan_Property != null)
                {
                    formatData.BeginIE(IeMTR_Scan_PropertyIe.GetName(message.OptionalMTR_Scan_Property), IeMTR_Scan_PropertyIe.GetValueText (message.OptionalMTR_Scan_Property));
                    IeMTR_Scan_PropertyIe.FormatIE(message.OptionalMTR_Scan_Property, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        /// <summary>
        /// Dispaly "protocol message" for TvpPMtrScanReport
        /// </summary>
        /// <param name = "message">Rthe message that shall be dispalyed</param>
        /// <param name = "formatData">Instance of FormatData that is used for creatting the string that is returned to the calling process</param>
        /// <param name = "context">Instance of TextDecoderContext that is used for containing necessary decoding state for the decoding session</param>
        /// <returns>true: Message has formatted</returns>
        public static bool FormatMessage
        (
            Message message,
            FormatData formatData,
            TextDecoderContext context
        )
        {
            bool bMessageFormatted = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpPMtrScanReport messageData = message as NORRIRA.Decoder.Messages.BraneNia.TvpPMtrScanReport;
            if (messageData != null)
            {
                FormatMessage(messageData, formatData, context);
                bMessageFormatted = true;
            }
            return bMessageFormatted;
        }
    }
}
