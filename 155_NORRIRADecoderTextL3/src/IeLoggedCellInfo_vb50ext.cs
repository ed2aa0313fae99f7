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
    public static class IeLoggedCellInfo_vb50ext
    {
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedCellInfo_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {

            string description = String.Empty;
            if (ie._choice_2 == 0)
            {
                description = "loggedEUTRACellInfo";
            }
            else
            {
                description = "ERROR Unknown choice";
            }

            formatData.AddField("LoggedCellInfo-vb50ext", description);
            if (ie.OptionalloggedEUTRACellInfo != null)
            {

                formatData.BeginIE("loggedEUTRACellInfo", IeLoggedEUTRACellInfo_vb50ext.GetValueText(ie.OptionalloggedEUTRACellInfo));
                IeLoggedEUTRACellInfo_vb50ext.FormatIE(ie.OptionalloggedEUTRACellInfo, formatData, context);
                formatData.EndIE();
            }
        }

        #endregion

        #region GetValueText
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedCellInfo_vb50ext ie)
        {
            return string.Empty;
        }

        #endregion

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedCellInfo_vb50ext ie)
        {
            return "LoggedCellInfo_vb50ext";
        }
    }

}
