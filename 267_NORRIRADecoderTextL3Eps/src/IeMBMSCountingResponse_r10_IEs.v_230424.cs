using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    ///  decoder-script produced file
    /// </summary>
    // A generated C# static class with extension methods providing formated information
    // for IeMBMSCountingResponse_r10_IEs objects

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMSCountingResponse_r10_IEs
    {
         public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3Eps.IeMBMSCountingResponse_r10_IEs ie,
             FormatData formatData,
            TextDecoderContext context)
        {

            if (ie.Optionalmbsfn_AreaIndex_r10 != null)
            {
                formatData.AddField("MBSFN_AreaIndex_r10", ie.Optionalmbsfn_AreaIndex_r10);
            }


            if (ie.OptionalcountingResponseList_r10 != null)
            {
                formatData.BeginIE("CountingResponseList_r10", IeCountingResponseList_r10.GetValueText(ie.OptionalcountingResponseList_r10));
                IeCountingResponseList_r10.FormatIE(ie.OptionalcountingResponseList_r10, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionallateNonCriticalExtension != null)
            {
                formatData.BeginIE("lateNonCriticalExtension", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
                formatData.EndIE();
            }


        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMBMSCountingResponse_r10_IEs ie)
        {
            return "";
        }


        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMBMSCountingResponse_r10_IEs ie)
        {
            return "IeMBMSCountingResponse_r10_IEs";
        }

    }//end static class IeMBMSCountingResponse_r10_IEs
}// end namespace NORRIRA.Decoder.Text.L3Eps
