#pragma warning disable 719, 168, 1591, 1573, 162

using System.CodeDom.Compiler;
using System.Text;
using User = NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Windows.Forms;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Text.L3 
{
using User = NORRIRA.Decoder.Framework;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeRLC_PDU_SizeList
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_PDU_SizeList ie, User.Text.FormatData formatData, User.Text.TextDecoderContext context)
    {
        string text = string.Empty;
        if (ie._sequence_1 != null)
        {
            formatData.BeginArray("RLC-PDU-SizeList", string.Empty);
            foreach (NORRIRA.Decoder.Messages.L3.IeRLC_PDU_Size cPart in ie._sequence_1)
            {
                formatData.BeginArrayItem(text);
                formatData.BeginIE(IeRLC_PDU_Size.GetName(cPart), IeRLC_PDU_Size.GetValueText(cPart));
                IeRLC_PDU_Size.FormatIE(cPart, formatData, context);
                formatData.EndIE();
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_PDU_SizeList ie)
    {
         string text = string.Empty;

         return text;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_PDU_SizeList ie)
    {
         return "RLC_PDU_SizeList";
    }
} // class IeRLC_PDU_SizeList
} // namespace NORRIRA.Decoder.Text.L3
