using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeIntraFreqEvent_1d_r5
{


    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_1d_r5 ie, FormatData formatData, TextDecoderContext context)
    {

        if (ie.OptionaltriggeringCondition != null) {
            string _decodeTextValue = string.Empty;
            _decodeTextValue = string.Format("{0}", Tables.TriggeringCondition2Table.Lookup(ie.OptionaltriggeringCondition.Value));
            formatData.AddField("triggeringCondition", _decodeTextValue);
        }

        if (ie.OptionaluseCIO != null) {
            string _decodeTextValue = string.Empty;
            if (ie.OptionaluseCIO == 0) {
                _decodeTextValue = "False";
            }
            else {
                _decodeTextValue = "True";
            }
            formatData.AddField("useCIO", _decodeTextValue);
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_1d_r5 ie)
    {                     
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEvent_1d_r5 ie)
    {
        return "IntraFreqEvent_1d_r5";
    }
}
}
