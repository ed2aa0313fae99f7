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
    public static class IeUL_MulticarrierEDCH_Infolist_TDD128
    {
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_MulticarrierEDCH_Infolist_TDD128 ie, FormatData formatData, TextDecoderContext context)
        {

            string theString = String.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("UL-MulticarrierEDCH-Infolist-TDD128", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeUL_MulticarrierEDCH_InfolistItem_TDD128 tItIt in ie._sequence_1)
                {
                    formatData.BeginArrayItem(theString);
                    IeUL_MulticarrierEDCH_InfolistItem_TDD128.FormatIE(tItIt, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        #endregion

        #region GetValueText
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_MulticarrierEDCH_Infolist_TDD128 ie)
        {
            return string.Empty;
        }

        #endregion

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_MulticarrierEDCH_Infolist_TDD128 ie)
        {
            return "UL_MulticarrierEDCH_Infolist_TDD128";
        }
    }

}
