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
public static class IeMBMS_ModifiedService_LCR_v7c0ext
{


    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifiedService_LCR_v7c0ext ie, FormatData formatData, TextDecoderContext context)
    {

        if (ie.OptionalrbReleaseCause != null) {
            string _decodeTextValue = string.Empty;
            _decodeTextValue = string.Format("{0}", Tables.MBMS_PTM_RBReleaseCause_LCR_r7Table.Lookup(ie.OptionalrbReleaseCause.Value));
            formatData.AddField("rbReleaseCause", _decodeTextValue);
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifiedService_LCR_v7c0ext ie)
    {                     
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifiedService_LCR_v7c0ext ie)
    {
        return "MBMS_ModifiedService_LCR_v7c0ext";
    }
}
}
