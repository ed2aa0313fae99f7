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
    // for IeSchedulingInfoList objects

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSchedulingInfoList
    {
         public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3Eps.IeSchedulingInfoList ie,
             FormatData formatData,
            TextDecoderContext context)
        {




            string value = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("IeSchedulingInfoList", string.Empty);
                foreach (var item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(value);
                    IeSchedulingInfo.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }





        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSchedulingInfoList ie)
        {
            return "";
        }


        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSchedulingInfoList ie)
        {
            return "IeSchedulingInfoList";
        }

    }//end static class IeSchedulingInfoList
}// end namespace NORRIRA.Decoder.Text.L3Eps
