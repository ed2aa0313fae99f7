using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePLMNsOfInterRATCellsList
    {
        //- sequence fields - ///////////////////////////////////////////////////
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePLMNsOfInterRATCellsList ie,
            FormatData formatData, TextDecoderContext context)
        {
            var strValue = String.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("PLMNsOfInterRATCellsList", String.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IePLMNsOfInterRATCellsList._sequence_1Element itm in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strValue);
                    if (itm.Optionalplmn_Identity != null)
                    {
                        formatData.BeginIE("plmn-Identity", IePLMN_Identity.GetValueText(itm.Optionalplmn_Identity));
                        IePLMN_Identity.FormatIE(itm.Optionalplmn_Identity, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        //------------------------------------------------------------------------

        //- sequence value text -////////////////////////////////////////////////
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePLMNsOfInterRATCellsList ie)
        {
            return String.Empty;
        }
        //------------------------------------------------------------------------

        //- sequence naming -////////////////////////////////////////////////////
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePLMNsOfInterRATCellsList ie)
        {
            return "PLMNsOfInterRATCellsList";
        }
    }
    //------------------------------------------------------------------------
}
