using System;

using System.Diagnostics.CodeAnalysis;

using System.Text;

using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
  public  static class IeNC_MeasurementReportStruct_11_2_9d
  {
    public static void FormatIE ( this NORRIRA.Decoder.Messages.L3.IeNC_MeasurementReportStruct_11_2_9d ie, FormatData formatData,TextDecoderContext context )
    {
      formatData.AddField ( "NC mode", string.Format ( "({0}) {1}", ie.NC_Mode, NC_MODETable.Lookup( ie.NC_Mode ) ) );
      //Check Presence
      if ( ie.OptionalBA != null )
      {
        formatData.AddField ( "BA Used", ie.OptionalBA.BA_Used  );
        formatData.AddField ( "3G BA Used", ie.OptionalBA._3G_BA_Used  );
      }
      //Check Presence
      if ( ie.OptionalCM != null )
      {
        formatData.AddField ( "PSI3 Change Mark", ie.OptionalCM.PSI3_CHANGE_MARK );
      }
      formatData.AddField ( "PMO used", ie.PMO_Used );
      formatData.AddField ( "BSIC Seen", string.Format ( "({0}) {1}", ie.BSIC_Seen, BSIC_SeenTableTable.Lookup( ie.BSIC_Seen ) ) );
      formatData.AddField ( "Scale", string.Format ( "({0}) {1}", ie.Scale, RrMeasurementScaleTable.Lookup( ie.Scale ) ) );
      //Check Presence
      if ( ie.OptionalSC != null )
      {
        formatData.AddField ( "RxLev Serving Cell", string.Format ( "{0} ({1} dBm)",ie.OptionalSC.RXLEV_ServingCell,Utility.ConvertRxLevTodBm((int)ie.OptionalSC.RXLEV_ServingCell) ));
      }
      string name = string.Empty;
      //Check Presence
      if ( ie.InvalidBsicInformation != null )
      {
        formatData.BeginArray ( "Invalid BSIC Information",string.Empty);
        foreach ( NORRIRA.Decoder.Messages.L3.IeNC_MeasurementReportStruct_11_2_9d.InvalidBsicInformationElement item in ie.InvalidBsicInformation )
        {
          formatData.BeginArrayItem ( name );
          formatData.AddField ( "BCCH Index of Neighbor Cell", item.BCCH_Freq_ncell );
          formatData.BeginIE ( IeGsmBsic_6bit.GetName ( item.bsic ),IeGsmBsic_6bit.GetValueText ( item.bsic ));
          IeGsmBsic_6bit.FormatIE ( item.bsic, formatData, context );
          formatData.EndIE (  );
          formatData.AddField ( "RxLev Neighbor Cell", string.Format ( "{0} ({1} dBm)",item.RXLEV_ncell,Utility.ConvertRxLevTodBm((int)item.RXLEV_ncell) ));
          formatData.EndArrayItem (  );
        }
        formatData.EndArray (  );
      }
      string name1;
      //Check Presence
      if ( ie.OptionalRQ_FITS != null && ie.OptionalRQ_FITS.OptionalRQ_LIST != null )
      {
        name1 = string.Empty;
        //Check Presence
        if ( ie.OptionalRQ_FITS.OptionalRQ_LIST.ReportingQuantities != null )
        {
          formatData.BeginArray ( "Reporting Quantity Bitmap",string.Empty);
          foreach ( NORRIRA.Decoder.Messages.L3.IeNC_MeasurementReportStruct_11_2_9d.TagRQ_FITS.TagRQ_LIST.ReportingQuantitiesElement item1 in ie.OptionalRQ_FITS.OptionalRQ_LIST.ReportingQuantities )
          {
            formatData.BeginArrayItem ( name1 );
            //Check Presence
            if ( item1.OptionalRQ != null )
            {
              formatData.AddField ( "Reporting Quantity", item1.OptionalRQ.ReportingQuantity );
            }
            formatData.EndArrayItem (  );
          }
          formatData.EndArray (  );
        }
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNC_MeasurementReportStruct_11_2_9d ie)
    {
        return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNC_MeasurementReportStruct_11_2_9d ie)
    {
        return "NC Measurement Report";
    }
  }
}
