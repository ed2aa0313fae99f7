/*
 * Writes the release-7 radio bearer reconfiguration list as a text array. Each entry, in list
 * order, is wrapped in an array item and formatted by the release-7 per-bearer formatter.
 */
namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeRB_InformationReconfigList_r7
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReconfigList_r7 ie, FormatData formatData, TextDecoderContext context)
    {
        string arrayItemName = string.Empty;
        // Nothing is written for a null list. For a list with zero entries the array is still
        // opened and closed, leaving it visibly empty.
        if(ie._sequence_1 != null)
        {
            formatData.BeginArray("RB-InformationReconfigList-r7", string.Empty);
            foreach(var sequence11 in ie._sequence_1)
            {
                // The shared empty item name means entries carry no label beyond their place in
                // the array.
                formatData.BeginArrayItem(arrayItemName);
                IeRB_InformationReconfig_r7.FormatIE(sequence11, formatData, context);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReconfigList_r7 ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReconfigList_r7 ie)
    {
        return "RB_InformationReconfigList_r7";
    }
}
}
