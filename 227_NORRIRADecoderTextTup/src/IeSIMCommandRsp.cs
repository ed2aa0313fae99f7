using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.Serialization;

using Framework = NORRIRA.Decoder.Framework;
using DataModel = NORRIRA.DataModel;
using MessagesTup = NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    //////////////////// IE Formatter ////////////////////
    /// <summary> Provides Text formatting for the MessagesTup.IeSIMCommandRsp</summary>
    /// <remarks>This is a generated file - do not edit.</remarks>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSIMCommandRsp
    {
        /// <summary>FormatIE </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this MessagesTup.IeSIMCommandRsp ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("IEI_Result", ie.IEI_Result);
            formatData.AddField("Length", ie.Length);
            formatData.AddField("OperationIndex", ie.OperationIndex);
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Data));
            NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Data, formatData, context);
            formatData.EndIE();
        }

        /// <summary>GetValueText </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The value obtained</returns>
        public static string GetValueText(this MessagesTup.IeSIMCommandRsp ie)
        {
            return string.Empty;
        }

        /// <summary>GetName </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The value obtained</returns>
        public static string GetName(this MessagesTup.IeSIMCommandRsp ie)
        {
            return "SIM Command Rsp";
        }
    }
}
