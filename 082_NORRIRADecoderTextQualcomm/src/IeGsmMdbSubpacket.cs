using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using IE=NORRIRA.Decoder.Messages.Talvavan.IeGsmMdbSubpacket;

namespace NORRIRA.Decoder.Text.Qualcomm{
// Implementation of the IE IeGsmMdbSubpacket

/// <summary>
/// Formatting for IE IeGsmMdbSubpacket
/// </summary>
[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
public static class IeGsmMdbSubpacket
{

  /// <summary>Adds the contents of this IE to the supplied FieldCollection</summary>
  public static void FormatIE( this IE ie, FormatData formatData, TextDecoderContext context )
  {
    if(  ie.OptionalVersion1 != null )
    {
      formatData.AddField( "NumLayers", ie.OptionalVersion1.NumLayers );
      string arrayName = string.Empty;
      if(  ie.OptionalVersion1.GsmLayers != null ) 
      {
        formatData.BeginArray( "GsmLayers" , string.Empty);
        foreach( IE.TagVersion1.GsmLayersElement elem in ie.OptionalVersion1.GsmLayers )
        {
          formatData.BeginArrayItem( arrayName );
          formatData.AddField( "NumCells", elem.NumCells );
          string arrayName1 = string.Empty;
          if(  elem.GsmCells != null ) 
          {
            formatData.BeginArray( "GsmCells" , string.Empty);
            foreach( IE.TagVersion1.GsmLayersElement.GsmCellsElement elem1 in elem.GsmCells )
            {
              formatData.BeginArrayItem( arrayName1 );
              string opt0String = string.Empty;
              opt0String = string.Format("{0}", Tables.GsmBandTable.Lookup(elem1.GsmBand));
              formatData.AddField( "GsmBand" , opt0String );
              formatData.AddField( "Arfcn", elem1.Arfcn );
              formatData.AddField( "Rssi", string.Format( "{0}.{1:00}", elem1.RssiDbmx16 / 16, Math.Abs( elem1.RssiDbmx16 * 100) / 16 % 100) );
              formatData.AddField( "SrxLevSigned", elem1.SrxLevDbmx16 );
              formatData.AddField( "Tresel", elem1.Tresel );
              formatData.AddField( "Treshold", elem1.Treshold );
              formatData.BeginIE( IeQ_BsicVerification.GetName(elem1.BsicVerification), IeQ_BsicVerification.GetValueText( elem1.BsicVerification ));
              IeQ_BsicVerification.FormatIE( elem1.BsicVerification, formatData, context );
              formatData.EndIE();
              formatData.AddField( "DrxCyclesSinceLastMeasurement", elem1.DrxCyclesSinceLastMeasurement );
              formatData.EndArrayItem();
            }
            formatData.EndArray();
          }
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }
    if(  ie.OptionalUnknownVersion != null )
    {
      formatData.BeginIE( "UnknownVersion", Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnknownVersion ));
      Text.SharedUtility.IeDummyIE.FormatIE( ie.OptionalUnknownVersion, formatData, context );
      formatData.EndIE();
    }
  }

  /// <summary>Gets the value as text for this IE</summary>
  public static string GetValueText( this IE ie )
  {
    return string.Empty;
  }

  /// <summary>Gets a unquie name</summary>
  public static string GetName( this IE ie )
  {
    return "GsmMdbSubpacket";
  }
}//End of Formatting Class

}//End of namespace
