using System.Text;

using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
  public  static class IePNCD_Container
  {
    public static void FormatIE ( this NORRIRA.Decoder.Messages.L3.IePNCD_Container ie, FormatData formatData,TextDecoderContext context )
    {
      string name = string.Empty;
      //Check Presence
      if ( ie.ContainerArray != null )
      {
        formatData.BeginArray ( "ContainerArray",string.Empty);
        foreach ( NORRIRA.Decoder.Messages.L3.IePNCD_Container.ContainerArrayElement item in ie.ContainerArray )
        {
          formatData.BeginArrayItem ( name );
          formatData.AddField ( "PD", item.PD );
          formatData.AddField ( "CD_LENGTH", item.CD_LENGTH );
          //Check Presence
          if ( item.OptionalPartContainerData != null )
          {
            formatData.BeginIE ( IeHexString_8bit.GetName ( item.OptionalPartContainerData ),IeHexString_8bit.GetValueText ( item.OptionalPartContainerData ) );
            IeHexString_8bit.FormatIE ( item.OptionalPartContainerData, formatData, context );
            formatData.EndIE (  );
          }
          //Check Presence
          if ( item.OptionalContainerData != null )
          {
            formatData.BeginIE ( IeHexString_8bit.GetName ( item.OptionalContainerData ),IeHexString_8bit.GetValueText ( item.OptionalContainerData ) );
            IeHexString_8bit.FormatIE ( item.OptionalContainerData, formatData, context );
            formatData.EndIE (  );
          }
          formatData.EndArrayItem (  );
        }
        formatData.EndArray (  );
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePNCD_Container ie)
    {
        return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IePNCD_Container ie)
    {
        return "Container";
    }
  }
}
