using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSolsarenCapability
    {
        /// <summary>
        /// Format the IE IeSolsarenCapability message 
        /// </summary>
        /// <param name="formatData">interface which provides methods to build formatted output data</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeSolsarenCapability ie, FormatData formatData, TextDecoderContext context)
        {
            if (null != ie.OptionalClientSduSize)
            {

                formatData.BeginIE("Client SDU Size", IeUIntVar.GetValueText(ie.OptionalClientSduSize));
                IeUIntVar.FormatIE(ie.OptionalClientSduSize, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalServerSduSize)
            {

                formatData.BeginIE("Server SDU Size", IeUIntVar.GetValueText(ie.OptionalServerSduSize));
                IeUIntVar.FormatIE(ie.OptionalServerSduSize, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalProtocolOptions)
            {
                IeSolsarenProtocolOptions.FormatIE(ie.OptionalProtocolOptions, formatData, context);
            }

            if (null != ie.OptionalMethodMor)
            {

                formatData.BeginIE("Method MOR", IeSolsarenMaximumOutstandingRequests.GetValueText(ie.OptionalMethodMor));
                IeSolsarenMaximumOutstandingRequests.FormatIE(ie.OptionalMethodMor, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalPushMor)
            {

                formatData.BeginIE("Push MOR", IeSolsarenMaximumOutstandingRequests.GetValueText(ie.OptionalPushMor));
                IeSolsarenMaximumOutstandingRequests.FormatIE(ie.OptionalPushMor, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalExtendedMethods)
            {
                IeSolsarenExtendedMethods.FormatIE(ie.OptionalExtendedMethods, formatData, context);
            }

            if (null != ie.OptionalHeaderCodePages)
            {
                IeSolsarenHeaderCodePages.FormatIE(ie.OptionalHeaderCodePages, formatData, context);
            }

            if (null != ie.OptionalAliases)
            {

                formatData.BeginIE("Aliases", IeSolsarenAddresses.GetValueText(ie.OptionalAliases));
                IeSolsarenAddresses.FormatIE(ie.OptionalAliases, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalClientMessageSize)
            {

                formatData.BeginIE("Client Message Size", IeUIntVar.GetValueText(ie.OptionalClientMessageSize));
                IeUIntVar.FormatIE(ie.OptionalClientMessageSize, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalServerMessageSize)
            {

                formatData.BeginIE("Server Message Size", IeUIntVar.GetValueText(ie.OptionalServerMessageSize));
                IeUIntVar.FormatIE(ie.OptionalServerMessageSize, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalNonStandardCapability)
            {
                IeAsciiString_8bit.FormatIE(ie.OptionalNonStandardCapability, formatData, context);
            }
        }

        /// <summary>
        /// Query type name of IeSolsarenCapability PDU included in protocol message PCM_SOLSAREN_Capability
        /// </summary>
        /// <returns>IE type name for IeSolsarenCapability</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeSolsarenCapability ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Query field name of IeSolsarenCapability PDU included in protocol message PCM_SOLSAREN_Capability
        /// </summary>
        /// <returns>IE type name for IeSolsarenCapability</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeSolsarenCapability ie)
        {
            return "Capability";
        }
    }
}
