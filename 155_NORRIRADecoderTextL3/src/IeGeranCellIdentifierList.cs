namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGeranCellIdentifierList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGeranCellIdentifierList ie, FormatData formatData, TextDecoderContext context)
        {
            string index = string.Empty;

		    if(ie.CellList != null) 
            {
                formatData.BeginArray("Cell list", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeGeranCellIdentifierList.CellListElement i in ie.CellList)
                { 
				    formatData.BeginArrayItem(index);
                    formatData.BeginIE(IePlmnIdentity.GetName(i.plmn), IePlmnIdentity.GetValueText(i.plmn));
                    IePlmnIdentity.FormatIE(i.plmn, formatData, context);
                    formatData.EndIE();
				    formatData.AddField("Location area code (LAC)", string.Format("{0} (Hex 0x{0:X4})", i.Lac));
				    formatData.AddField("Cell identity", string.Format("{0} (Hex 0x{0:X4})", i.CI));
				    formatData.EndArrayItem();
                }
                formatData.EndArray();
			}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGeranCellIdentifierList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGeranCellIdentifierList ie)
        {
            return "GERAN Cell Identifier List";
        }
    }

}
