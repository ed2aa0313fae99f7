using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFmsSduReceived
    {
        /// <summary>
        /// Formats all fields of the message IeFmsSduReceived using the provided FormatData.
        /// </summary>
        /// <param name="ie">The message instance being formatted.</param>
        /// <param name="formatData">The FormatData to use.</param>
        /// <param name="context">The TextDecoderContext being used for decode.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeFmsSduReceived ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
			string IeFmsSduReceived = "Status";
			string Not_Received = "Not Received (SN = {0})";
			string Received = "Received (SN = {0})";

			{

            string norrira_Qualcomm_IeFmsSduReceived_status = string.Empty;
                if(ie.PdcpSduReceived == 0)
                {
                    norrira_Qualcomm_IeFmsSduReceived_status = string.Format(Not_Received, ie.SN);
                }
                else
                {
                    norrira_Qualcomm_IeFmsSduReceived_status = string.Format(Received, ie.SN);

                }
                formatData.AddField(IeFmsSduReceived, norrira_Qualcomm_IeFmsSduReceived_status);
            }
        }


        /// <summary>
        /// No value text defined for message IeFmsSduReceived.
        /// </summary>
        /// <param name="ie">The message instance being formatted.</param>
        /// <returns>The value text to use.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeFmsSduReceived ie)
        {
            return string.Empty;
        }


        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeFmsSduReceived ie)
        {
			string IeFmsSduReceived = "IeFmsSduReceived";
            return IeFmsSduReceived;
        }
    }
}
