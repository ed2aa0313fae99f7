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
    // for IeCounterCheckResponse_r8_IEs objects

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCounterCheckResponse_r8_IEs
    {
         public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3Eps.IeCounterCheckResponse_r8_IEs ie,
             FormatData formatData,
            TextDecoderContext context)
        {

            formatData.BeginIE("Drb_CountInfoList", IeDRB_CountInfoList.GetValueText(ie.drb_CountInfoList));
            IeDRB_CountInfoList.FormatIE(ie.drb_CountInfoList, formatData, context);
            formatData.EndIE();


            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE("NonCriticalExtension", IeCounterCheckResponse_v8a0_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeCounterCheckResponse_v8a0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }


        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCounterCheckResponse_r8_IEs ie)
        {
            return "";
        }


        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCounterCheckResponse_r8_IEs ie)
        {
            return "IeCounterCheckResponse_r8_IEs";
        }

    }//end static class IeCounterCheckResponse_r8_IEs
}// end namespace NORRIRA.Decoder.Text.L3Eps
