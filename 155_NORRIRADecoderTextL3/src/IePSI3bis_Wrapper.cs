using System.Diagnostics.CodeAnalysis;

using System.Text;

using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
  public  static class IePSI3bis_Wrapper
  {
    public static void FormatIE ( this NORRIRA.Decoder.Messages.L3.IePSI3bis_Wrapper ie, FormatData formatData,TextDecoderContext context )
    {
      IePSI3bis_Contents.FormatIE ( ie.contents, formatData, context );
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSI3bis_Wrapper ie)
    {
        return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSI3bis_Wrapper ie)
    {
        return "PSI3bis_Wrapper";
    }
  }
}
