namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSibOFF_List
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSibOFF_List ie, FormatData formatData, TextDecoderContext context)
        {
            String SibOFF_List_item_str = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("SibOFF-List", string.Empty);

                foreach (var SibOFF_List_item in ie._sequence_1)
                {
                    SibOFF_List_item_str = string.Format("{0}", Tables.SibOFFTable.Lookup(SibOFF_List_item));
                    formatData.BeginArrayItem(SibOFF_List_item_str);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSibOFF_List ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSibOFF_List ie)
        {
            return "SibOFF_List";
        }
    }
}
