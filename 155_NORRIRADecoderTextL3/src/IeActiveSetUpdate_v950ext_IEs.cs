using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeActiveSetUpdate_v950ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v950ext_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(ie.OptionalsecondaryCellMimoParameters != null)
            {
                formatData.BeginIE("secondaryCellMimoParameters", NORRIRA.Decoder.Text.L3.IeSecondaryCellMIMOparametersFDD_v950ext.GetValueText(ie.OptionalsecondaryCellMimoParameters));
                NORRIRA.Decoder.Text.L3.IeSecondaryCellMIMOparametersFDD_v950ext.FormatIE(ie.OptionalsecondaryCellMimoParameters, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalrl_AdditionInformationList != null)
            {
                formatData.BeginIE("rl-AdditionInformationList", NORRIRA.Decoder.Text.L3.IeRL_AdditionInformationList_v950ext.GetValueText(ie.Optionalrl_AdditionInformationList));
                NORRIRA.Decoder.Text.L3.IeRL_AdditionInformationList_v950ext.FormatIE(ie.Optionalrl_AdditionInformationList, formatData, context);
                formatData.EndIE();
            }
        } //end method

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v950ext_IEs ie)
        {
            string s = string.Empty;
            return s;
        } //end method

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v950ext_IEs ie)
        {
            string s = "ActiveSetUpdate_v950ext_IEs";
            return s;
        } //end method
    } // end class
} //end namespace
