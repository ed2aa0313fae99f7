namespace NORRIRA.Decoder.Text.Mtr 
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Mtr;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMtrCandidateCauseCode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeMtrCandidateCauseCode ie, FormatData formatData, TextDecoderContext context)
        {
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeMtrCandidateCauseCode ie)
        {
            System.String value = System.String.Empty;

            byte revision = ie.MtrFileRevision;
            value = string.Format("{0}   ({1})",
                                                   ie.Code, CellCandidateListCauseFormatter.GetCauseCodeDescription(ie.Code, revision));

            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeMtrCandidateCauseCode ie)
        {
            return @"Cause";
        }
    }
}
