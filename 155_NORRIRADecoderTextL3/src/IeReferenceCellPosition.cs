namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReferenceCellPosition
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReferenceCellPosition ie, FormatData formatData, TextDecoderContext context)
        {
            string choiceName = string.Empty;
            if (ie._choice_2 == 0)
            {
                choiceName = "ellipsoidPoint";
            }
            else if (ie._choice_2 == 1)
            {
                choiceName = "ellipsoidPointWithAltitude";
            }
            else
            {
                choiceName = "ERROR Unknown choice";
            }
            formatData.AddField("ReferenceCellPosition", choiceName);
            if (ie.OptionalellipsoidPoint != null)
            {
                formatData.BeginIE("ellipsoidPoint", IeEllipsoidPoint.GetValueText(ie.OptionalellipsoidPoint));
                ie.OptionalellipsoidPoint.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalellipsoidPointWithAltitude != null)
            {
                formatData.BeginIE("ellipsoidPointWithAltitude", IeEllipsoidPointAltitude.GetValueText(ie.OptionalellipsoidPointWithAltitude));
                ie.OptionalellipsoidPointWithAltitude.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReferenceCellPosition ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReferenceCellPosition ie)
        {
            return "ReferenceCellPosition";
        }
    }
}
