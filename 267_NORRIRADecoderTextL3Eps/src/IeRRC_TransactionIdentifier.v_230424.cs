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
    // for IeRRC_TransactionIdentifier objects

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRC_TransactionIdentifier
    {
         public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3Eps.IeRRC_TransactionIdentifier ie,
             FormatData formatData,
            TextDecoderContext context)
        {



        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRC_TransactionIdentifier ie)
        {
            string interval = string.Empty;
                interval = string.Format("{0}",ie.RRC_TransactionIdentifier);
                return interval;
        }


        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRC_TransactionIdentifier ie)
        {
            return "RRC-TransactionIdentifier";
        }

    }//end static class IeRRC_TransactionIdentifier
}// end namespace NORRIRA.Decoder.Text.L3Eps
