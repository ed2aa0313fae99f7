#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDeltaQrxlevmin
    {
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDeltaQrxlevmin ie, FormatData formatData, TextDecoderContext context)
        {
        }

        #endregion

        #region GetValueText
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDeltaQrxlevmin ie)
        {
            string returnString = string.Empty;
            returnString = String.Format("{0}", ie.DeltaQrxlevmin);

            return returnString;
        }

        #endregion

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDeltaQrxlevmin ie)
        {
            return "DeltaQrxlevmin";
        }
    }

}
