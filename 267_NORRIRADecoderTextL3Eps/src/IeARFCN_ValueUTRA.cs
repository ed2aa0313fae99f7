using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3Eps;

using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps

{
    using System.Text;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeARFCN_ValueUTRA
    {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeARFCN_ValueUTRA ie, FormatData formatData, TextDecoderContext context)
    {
    }


public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeARFCN_ValueUTRA ie)
{
string valueText = string.Empty;
valueText = string.Format("{0}",ie.ARFCN_ValueUTRA);

return valueText;
}

public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeARFCN_ValueUTRA ie)
{
return "ARFCN_ValueUTRA";
}



    }




}
