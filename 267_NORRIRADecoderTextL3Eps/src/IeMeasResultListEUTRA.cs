using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3Eps;

using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps

{
    using System.Text;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasResultListEUTRA
    {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListEUTRA ie, FormatData formatData, TextDecoderContext context)
    {
    string tempString = string.Empty;
    if(ie._sequence_1 != null)
    {
     formatData.BeginArray("MeasResultListEUTRA",string.Empty);
     foreach(NORRIRA.Decoder.Messages.L3Eps.IeMeasResultEUTRA measresulteutra in ie._sequence_1)
     {
     formatData.BeginArrayItem(tempString);
     IeMeasResultEUTRA.FormatIE(measresulteutra,formatData,context);
     formatData.EndArrayItem();
     }
     formatData.EndArray();
    }
    }


public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListEUTRA ie)
{
return string.Empty;
}

public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListEUTRA ie)
{
return "MeasResultListEUTRA";
}



    }




}
