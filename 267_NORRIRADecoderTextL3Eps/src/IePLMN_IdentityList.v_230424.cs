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
    // for IePLMN_IdentityList objects

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePLMN_IdentityList
    {
         public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3Eps.IePLMN_IdentityList ie,
             FormatData formatData,
            TextDecoderContext context)
        {



            string value = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("[SequenceItem:]PLMN_Identity", string.Empty);
                foreach (var item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(value);
                    IePLMN_IdentityInfo.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }





        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePLMN_IdentityList ie)
        {
            return "";
        }


        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePLMN_IdentityList ie)
        {
            return "IePLMN_IdentityList";
        }

    }//end static class IePLMN_IdentityList
}// end namespace NORRIRA.Decoder.Text.L3Eps
