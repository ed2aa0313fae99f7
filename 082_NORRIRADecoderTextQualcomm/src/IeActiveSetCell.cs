namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Linq;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeActiveSetCell
    {
        public static void FormatIE(this Messages.Qualcomm.IeActiveSetCell ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            string refCellName = string.Empty;
            if (ie.RefCell == 1)
            {
                refCellName =  "Ref";
            }
            else
            {
                if (ie.RefCell == 0)
                {
                    refCellName = "Non-Ref";
                }
                else
                {
                    refCellName = "Invalid";
                }
            }
            formatData.AddField("Ref Cell", refCellName);
            formatData.AddField("Prim SC Code", ie.PrimScCode);
            formatData.AddField("Cell Tpc", ie.CellTpc);
            formatData.AddField("Cpi Div Cell", string.Format("{0} = {1}", ie.CpiDivCell, CpiDivCellTableTable.Lookup(ie.CpiDivCell)));
            string scpichName = string.Empty;
            if (ie.Scpich == 1)
            {
                scpichName = "Active";
            }
            else
            {
                scpichName = "Not Active";
            }
            formatData.AddField("Scpich", scpichName);
            formatData.AddField("sec SC Code", ie.SecScCode);
            formatData.AddField("chan Code idx", ie.ChanCode_Idx);
            formatData.AddField("A cell pos", ie.ACellPos);
        }

        public static string GetValueText(this Messages.Qualcomm.IeActiveSetCell ie)
        {
            return string.Empty;

        }


        public static string GetName(this Messages.Qualcomm.IeActiveSetCell ie)
        {
            return "Active Set Cell";

        }

    }

}
