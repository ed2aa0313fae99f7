namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommonTransChTFS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommonTransChTFS ie, FormatData formatData, TextDecoderContext context)
        {
string temporaryValueText = string.Empty;
if (ie._choice_2==0)
{
    temporaryValueText = "tti10";
}
else if (ie._choice_2==1)
{
    temporaryValueText = "tti20";
}
else if (ie._choice_2==2)
{
    temporaryValueText = "tti40";
}
else if (ie._choice_2==3)
{
    temporaryValueText = "tti80";
}
else if (ie._choice_2==4)
{
    temporaryValueText = "dynamic";
}
else
{
    temporaryValueText= "ERROR Unknown choice";
}
formatData.AddField("tti", temporaryValueText);


if (ie.Optionaltti10!=null)
{
    formatData.BeginIE("tti10", IeCommonDynamicTF_InfoList.GetValueText(ie.Optionaltti10));
    NORRIRA.Decoder.Text.L3.IeCommonDynamicTF_InfoList.FormatIE(ie.Optionaltti10, formatData, context);
    formatData.EndIE();

}
if (ie.Optionaltti20!=null)
{
    formatData.BeginIE("tti20", IeCommonDynamicTF_InfoList.GetValueText(ie.Optionaltti20));
    NORRIRA.Decoder.Text.L3.IeCommonDynamicTF_InfoList.FormatIE(ie.Optionaltti20, formatData, context);
    formatData.EndIE();

}
if (ie.Optionaltti40!=null)
{
    formatData.BeginIE("tti40", IeCommonDynamicTF_InfoList.GetValueText(ie.Optionaltti40));
    NORRIRA.Decoder.Text.L3.IeCommonDynamicTF_InfoList.FormatIE(ie.Optionaltti40, formatData, context);
    formatData.EndIE();

}
if (ie.Optionaltti80!=null)
{
    formatData.BeginIE("tti80", IeCommonDynamicTF_InfoList.GetValueText(ie.Optionaltti80));
    NORRIRA.Decoder.Text.L3.IeCommonDynamicTF_InfoList.FormatIE(ie.Optionaltti80, formatData, context);
    formatData.EndIE();

}
if (ie.Optionaldynamic!=null)
{
    formatData.BeginIE("dynamic", IeCommonDynamicTF_InfoList_DynamicTTI.GetValueText(ie.Optionaldynamic));
    NORRIRA.Decoder.Text.L3.IeCommonDynamicTF_InfoList_DynamicTTI.FormatIE(ie.Optionaldynamic, formatData, context);
    formatData.EndIE();

}
formatData.BeginIE("semistaticTF-Information", IeSemistaticTF_Information.GetValueText(ie.semistaticTF_Information));
NORRIRA.Decoder.Text.L3.IeSemistaticTF_Information.FormatIE(ie.semistaticTF_Information, formatData, context);
formatData.EndIE();

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommonTransChTFS ie)
        {
            
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCommonTransChTFS ie)
        {
            return "CommonTransChTFS";
        }
    }

} // end of namespace NORRIRA.Decoder.Text.L3
