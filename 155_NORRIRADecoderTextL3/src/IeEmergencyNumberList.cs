using System.Linq;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEmergencyNumberList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEmergencyNumberList ie, FormatData formatData, TextDecoderContext context=null)
        {
            string emergencyNumberComment = string.Empty;
            if (ie.EmergencyNumbers != null)
            {
                formatData.BeginArray("EmergencyNumbers", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeEmergencyNumberList.EmergencyNumbersElement item in ie.EmergencyNumbers)
                {
                    formatData.BeginArrayItem(emergencyNumberComment);
                    if (item.category == 0)
                    {
                        // No Bit Mask
                        formatData.BeginBitmaskTable(item.category, "Category", BitMaskTables.EmergencyServiceCategoryTableBitMaskTable.Lookup(0,item.category));
                        formatData.EndBitmaskTable();
                    }
                    else
                    {
                        formatData.BeginBitmaskTable(item.category, "Category", string.Empty);
                        for (int i = 4; i >= 0; i--)
                        {
                            formatData.AddComment(BitMaskTables.EmergencyServiceCategoryTableBitMaskTable.Lookup(i, item.category));
                        }

                        formatData.EndBitmaskTable();
                    }

                    formatData.BeginIE("Emergency number", NORRIRA.Decoder.Text.SharedUtility.IeBcdNumberString.GetValueText(item.emergencyNumber));
                    NORRIRA.Decoder.Text.SharedUtility.IeBcdNumberString.FormatIE(item.emergencyNumber, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEmergencyNumberList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEmergencyNumberList ie)
        {
            return "EmergencyNumberList";
        }
    }


}
