using System;
using System.Collections.Generic;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
  public static class PctelBandCodesTable
  {
    public static string Lookup( PctelBandCodes key )
    {
      string value = string.Empty;
      if( !PctelBandCodesTable.table.TryGetValue( key, out value ) )
      {
        if( Enum.IsDefined( typeof( PctelBandCodes ), key ) )
        {
          value = Enum.GetName( typeof( PctelBandCodes ), key );
        }
        else
        {
          value = "ERROR: Unknown RF device code";
        }
      }
      return value;
    }

    private static Dictionary<PctelBandCodes, string> table = new Dictionary<PctelBandCodes, string>()
    {
        { PctelBandCodes.PctelNotInstalled , "NOT INSTALLED" },
        { PctelBandCodes.PctelAmericanCellular , "American Cellular" },
        { PctelBandCodes.PctelRevAmericanCellular , "Rev. American Cellular" },
        { PctelBandCodes.PctelFullAmericanCellular , "Full American Cellular" },
        { PctelBandCodes.PctelAmericanPcs , "American PCS" },
        { PctelBandCodes.PctelRevAmericanPcs , "Rev. American PCS" },
        { PctelBandCodes.PctelFullAmericanPcs , "Full American PCS" },
        { PctelBandCodes.PctelImt2000 , "IMT 2000" },
        { PctelBandCodes.PctelRevImt2000 , "Rev. IMT 2000" },
        { PctelBandCodes.PctelFullImt2000 , "Full IMT 2000" },
        { PctelBandCodes.PctelKorean1800 , "Korean 1800" },
        { PctelBandCodes.PctelReserved401 , "Reserved" },
        { PctelBandCodes.PctelReserved402 , "Reserved" },
        { PctelBandCodes.PctelJapanese800Bc0 , "Japanese 800 (BC0)" },
        { PctelBandCodes.PctelJapanese800Bc3 , "Japanese 800 (BC3)" },
        { PctelBandCodes.PctelReserved502 , "Reserved" },
        { PctelBandCodes.PctelEuropean900 , "European 900" },
        { PctelBandCodes.PctelRevEuropean900 , "Rev. European 900" },
        { PctelBandCodes.PctelEuropean1800 , "European 1800" },
        { PctelBandCodes.PctelRevEuropean1800 , "Rev. European 1800" },
        { PctelBandCodes.Pctel450MHz , "450 MHz" },
        { PctelBandCodes.PctelEutraBand26 , "US 850 Extended" },
        { PctelBandCodes.PctelRevEutraBand26 , "Rev. US 850 Extended" },
        { PctelBandCodes.Pctel900Smr , "900 SMR" },
        { PctelBandCodes.PctelAws2100 , "AWS 2100" },
        { PctelBandCodes.PctelRevAws2100 , "Rev. AWS 2100" },
        { PctelBandCodes.PctelChinese2000 , "Chinese 2000" },
        { PctelBandCodes.PctelBrs2500 , "BRS 2500" },
        { PctelBandCodes.Pctel3400 , "3400" },
        { PctelBandCodes.PctelUsUpper700CD , "US 700 Upper C/D" },
        { PctelBandCodes.PctelRevUsUpper700CD , "Rev. US Upper 700 C/D" },
        { PctelBandCodes.PctelUsUpper700C , "US 700 Upper C" },
        { PctelBandCodes.PctelRevUsUpper700C , "Rev US 700 Upper C" },
        { PctelBandCodes.PctelUsLower700ABC , "US Lower 700 A/B/C" },
        { PctelBandCodes.PctelRevUsLower700ABC , "Rev. US Lower 700 A/B/C" },
        { PctelBandCodes.PctelUsLower700BC , "US Lower 700 B/ C" },
        { PctelBandCodes.PctelRevUsLower700BC , "Rev. US Lower 700 B/C" },
        { PctelBandCodes.PctelExtImt2000 , "Ext IMT-2000" },
        { PctelBandCodes.PctelRevExtImt2000 , "Rev. Ext IMT-2000" },
        { PctelBandCodes.Pctel1500Band , "1500 Band" },
        { PctelBandCodes.PctelRev1500Band , "Rev. 1500 Band" },
        { PctelBandCodes.PctelExt1500Band , "Ext 1500 Band" },
        { PctelBandCodes.PctelRevExt1500Band , "Rev. Ext 1500 Band" },
        { PctelBandCodes.PctelExtUsPcs , "Ext US PCS" },
        { PctelBandCodes.PctelRevExtUsPcs , "Rev. Ext US PCS" },
        { PctelBandCodes.PctelDl800EUtra6 , "DL 800 EUTRA 6" },
        { PctelBandCodes.PctelUl800EUtra6 , "UL 800 EUTRA 6" },
        { PctelBandCodes.PctelDlJapanLower800 , "DL 800 Japan Lower 800" },
        { PctelBandCodes.PctelUlJapanLower800 , "UL 800 Japan Lower 800" },
        { PctelBandCodes.PctelDlJapanUpper800 , "DL 800 Japan Upper 800" },
        { PctelBandCodes.PctelUlJapanUpper800 , "UL 800 Japan Upper 800" },
        { PctelBandCodes.PctelEuropeanR900 , "European R-900" },
        { PctelBandCodes.PctelRevEuropeanR900 , "Rev. European R-900" },
        { PctelBandCodes.PctelDlEuropean800 , "DL European 800" },
        { PctelBandCodes.PctelUlEuropean800 , "UL European 800" },
        { PctelBandCodes.PctelEutraBand38 , "EUTRA Band 38" },
        { PctelBandCodes.PctelEutraBand39 , "EUTRA Band 39" },
        { PctelBandCodes.PctelEutraBand40 , "EUTRA Band 40" },
        { PctelBandCodes.PctelEutraBand41Lower , "EUTRA Band 41 (Lower Half)" },
        { PctelBandCodes.PctelEutraBand41Upper , "EUTRA Band 41 (Upper Half)" },
        { PctelBandCodes.PctelEutraBand41 , "EUTRA Band 41" },
        { PctelBandCodes.PctelEutraBand27 , "US 800 SMR" },
        { PctelBandCodes.PctelRevEutraBand27 , "Rev. US 800 SMR" },
        { PctelBandCodes.PctelJapan1700 , "UMTS 1700 Japan DL" },
        { PctelBandCodes.PctelRevJapan1700 , "UMTS 1700 Japan UL" },
        { PctelBandCodes.PctelUsUpper700DPS , "US 700 Upper D/PS" },
        { PctelBandCodes.PctelRevUsUpper700DPS , "Rev. US 700 Upper D/PS" },
        { PctelBandCodes.Pctel1600LBand , "1600 (L-Band) DL" },
        { PctelBandCodes.PctelRev1600LBand , "1600 (L-Band) UL" },
        { PctelBandCodes.PctelEutraBand28 , "700 MHz APAC" },
        { PctelBandCodes.PctelRevEutraBand28 , "Rev. 700 MHz APAC" },
        { PctelBandCodes.PctelEutraBand42 , "EUTRA Band 42" },
        { PctelBandCodes.PctelEutraBand43 , "EUTRA Band 43" },
        { PctelBandCodes.PctelEutraBand44 , "EUTRA Band 44" },
        { PctelBandCodes.PctelEutraBand33 , "EUTRA Band 33" },
        { PctelBandCodes.PctelEutraBand34 , "EUTRA Band 34" },
        { PctelBandCodes.PctelEutraBand35 , "EUTRA Band 35" },
        { PctelBandCodes.PctelEutraBand36 , "EUTRA Band 36" },
        { PctelBandCodes.PctelEutraBand37 , "EUTRA Band 37" },
        { PctelBandCodes.PctelExtAws2100 , "Ext 2100 AWS DL" },
        { PctelBandCodes.PctelRevExtAws2100 , "Ext 2100 AWS UL" },
        { PctelBandCodes.PctelEutraBand22 , "EUTRA Band 22 DL" },
        { PctelBandCodes.PctelRevEutraBand22 , "EUTRA Band 22 UL" },
        { PctelBandCodes.PctelEutraBand29 , "EUTRA Band 29" },
        { PctelBandCodes.PctelRGsm900 , "R-GSM 900 DL" },
        { PctelBandCodes.PctelRevRGsm900 , "R-GSM 900 UL" },
        { PctelBandCodes.Pctel450Dl , "450 DL" },
        { PctelBandCodes.Pctel450Ul , "450 UL" },
        { PctelBandCodes.PctelTdd14GProprietary , "TDD 1.4GHz Proprietary" },
        { PctelBandCodes.PctelEutraBand23 , "EUTRA Band 23 DL" },
        { PctelBandCodes.PctelRevEutraBand23 , "EUTRA Band 23 UL" },
        { PctelBandCodes.PctelEutraBand30 , "EUTRA Band 30 DL" },
        { PctelBandCodes.PctelRevEutraBand30 , "EUTRA Band 30 UL" },
        { PctelBandCodes.PctelWiFiDeviceBand , "WiFi Device Band" },
        { PctelBandCodes.Pctel38GWideband , "3.8 GHz Wideband" },
        { PctelBandCodes.Pctel6GWideband , "6 GHz Wideband" },
        { PctelBandCodes.Pctel38GWideband2, "3.8 GHz Wideband" },
        { PctelBandCodes.Pctel27GWideband , "2.7 GHz Wideband" }
    };
  }
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
  public static class DTI_PILOT_ASSIST_INFOTable
  {
    public static string Lookup( uint key )
    {
      string value = string.Empty;
      if( !DTI_PILOT_ASSIST_INFOTable.table.TryGetValue( key, out value ) )
      {
        value = "ERROR: Unknown pilot assist information";
      }
      return value;
    }

    private static Dictionary<uint, string> table = new Dictionary<uint, string>()
    {
        { 0 , "New Or Discontinuos Pilot" },
        { 1 , "Same Pilot As Previous" }
    };
  }
}

namespace NORRIRA.Decoder.Text.Pctel.BitMaskTables
{
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
  public static class DataModeCdmaBitMaskTable
  {
    public static string Lookup( int bitNo, uint value )
    {
      int mask = 1 << bitNo;
      if( mask == 1 && ( value & 1 ) == 1 )
      {
        return "Ec/Io Peak";
      }
      else if( mask == 4 && ( value & 4 ) == 4 )
      {
        return "Pilot Delay";
      }
      else if( mask == 8 && ( value & 8 ) == 8 )
      {
        return "Aggregate Ec/Io";
      }
      else if( mask == 16 && ( value & 16 ) == 16 )
      {
        return "Delay Spread";
      }
      else if( mask == 1024 && ( value & 1024 ) == 1024 )
      {
        return "Ec";
      }
      else if( mask == 32768 && ( value & 32768 ) == 32768 )
      {
        return "RESERVED";
      }
      return string.Empty;
    }
  }
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
  public static class DTI_AVAILABLE_INTERFACESBitMaskTable
  {
    public static string Lookup( int bitNo, uint value )
    {
      int mask = 1 << bitNo;
      if( mask == 1 && ( value & 1 ) == 1 )
      {
        return "RS-232";
      }
      else if( mask == 2 && ( value & 2 ) == 2 )
      {
        return "RS-485";
      }
      else if( mask == 4 && ( value & 4 ) == 4 )
      {
        return "Ethernet";
      }
      else if( mask == 8 && ( value & 8 ) == 8 )
      {
        return "USB";
      }
      else if( mask == 16 && ( value & 16 ) == 16 )
      {
        return "Wireless LAN";
      }
      else if( mask == 32 && ( value & 32 ) == 32 )
      {
        return "Undefined";
      }
      else if( mask == 64 && ( value & 64 ) == 64 )
      {
        return "Undefined";
      }
      else if( mask == 128 && ( value & 128 ) == 128 )
      {
        return "Undefined";
      }
      return string.Empty;
    }
  }
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
  public static class DataModeWcdmaBitMaskTable
  {
    public static string Lookup( int bitNo, uint value )
    {
      int mask = 1 << bitNo;
      if( mask == 1 && ( value & 1 ) == 1 )
      {
        return "Ec/Io Peak";
      }
      else if( mask == 2 && ( value & 2 ) == 2 )
      {
        return "Ec2/Io";
      }
      else if( mask == 4 && ( value & 4 ) == 4 )
      {
        return "Time Offset";
      }
      else if( mask == 8 && ( value & 8 ) == 8 )
      {
        return "Aggregate Ec/Io";
      }
      else if( mask == 16 && ( value & 16 ) == 16 )
      {
        return "Delay Spread";
      }
      else if( mask == 32 && ( value & 32 ) == 32 )
      {
        return "Eps/Io";
      }
      else if( mask == 64 && ( value & 64 ) == 64 )
      {
        return "Ess/Io";
      }
      else if( mask == 128 && ( value & 128 ) == 128 )
      {
        return "Epc/Io";
      }
      else if( mask == 256 && ( value & 256 ) == 256 )
      {
        return "Rake Finger Count";
      }
      else if( mask == 512 && ( value & 512 ) == 512 )
      {
        return "SIR";
      }
      else if( mask == 32768 && ( value & 32768 ) == 32768 )
      {
        return "RESERVED";
      }
      return string.Empty;
    }
  }
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
  public static class SpmSoftwareTypeCodesBitMaskTable
  {
    public static string Lookup( int bitNo, uint value )
    {
      int mask = 1 << bitNo;
      if( mask == 1 && ( value & 1 ) == 1 )
      {
        return "GSM";
      }
      else if( mask == 2 && ( value & 2 ) == 2 )
      {
        return "WCDMA";
      }
      return string.Empty;
    }
  }
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
  public static class DataModeGsmBitMaskTable
  {
    public static string Lookup( int bitNo, uint value )
    {
      int mask = 1 << bitNo;
      if( mask == 1 && ( value & 1 ) == 1 )
      {
        return "RSSI";
      }
      else if( mask == 2 && ( value & 2 ) == 2 )
      {
        return "BSIC";
      }
      else if( mask == 512 && ( value & 512 ) == 512 )
      {
        return "C/I";
      }
      else if( mask == 16384 && ( value & 16384 ) == 16384 )
      {
        return "CCH";
      }
      return string.Empty;
    }
  }
}

namespace NORRIRA.Decoder.Text.Pctel
{
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
  [System.ComponentModel.DisplayName("Enhanced Power Scan Data Message Response")]
  [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
  [MessageAttribute(MessageIdentity.PctelEnhancedPowerScanDataMessageResponse)]
  public static class PctelEnhancedPowerScanDataMessageResponse
  {
    static void FormatMessage(Messages.Pctel.PctelEnhancedPowerScanDataMessageResponse message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        System.Reflection.MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", System.Reflection.Assembly.GetExecutingAssembly());
        if (formatMessage != null)
        {
          formatMessage.Invoke(null, new object[] { message, formatData, context });
        }
        formatData.AddField("Status", string.Format("({0}) {1}", message.Status, Tables.DTI_STATUSTable.Lookup(message.Status)));

        if ((message.OptionalCORRECT != null))
        {
          formatData.AddField("Length", message.OptionalCORRECT.Length);
          string tempStr = string.Empty;
          if (message.OptionalCORRECT.Contents != null)
          {
            formatData.BeginArray("Contents", string.Empty);
            foreach (var elem in message.OptionalCORRECT.Contents)
            {
              formatData.BeginArrayItem(tempStr);
              elem.FormatIE(formatData, context);
              formatData.EndArrayItem();
            }
            formatData.EndArray();
          }
        }
      }
    }
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool retVal = false;
      Messages.Pctel.PctelEnhancedPowerScanDataMessageResponse msg = message as Messages.Pctel.PctelEnhancedPowerScanDataMessageResponse;
      if (msg != null)
      {
        FormatMessage(msg, formatData, context);
        retVal = true;
      }

      return retVal;
    }
  }
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
  [System.ComponentModel.DisplayName("Enhanced Power Scan Message Request")]
  [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
  [MessageAttribute(MessageIdentity.PctelEnhancedPowerScanMessageRequest)]
  public static class PctelEnhancedPowerScanMessageRequest
  {
    static void FormatMessage(Messages.Pctel.PctelEnhancedPowerScanMessageRequest message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        System.Reflection.MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", System.Reflection.Assembly.GetExecutingAssembly());
        if (formatMessage != null)
        {
          formatMessage.Invoke(null, new object[] { message, formatData, context });
        }
        formatData.AddField("Length", message.Length);
        IeTlvElement.FormatIE(message.element, formatData, context);
      }
    }
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool retVal = false;
      Messages.Pctel.PctelEnhancedPowerScanMessageRequest msg = message as Messages.Pctel.PctelEnhancedPowerScanMessageRequest;
      if (msg != null)
      {
        FormatMessage(msg, formatData, context);
        retVal = true;
      }

      return retVal;
    }
  }
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
  [System.ComponentModel.DisplayName("Enhanced Power Scan Data Message Request")]
  [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
  [MessageAttribute(MessageIdentity.PctelEnhancedPowerScanDataMessageRequest)]
  public static class PctelEnhancedPowerScanDataMessageRequest
  {
    static void FormatMessage(Messages.Pctel.PctelEnhancedPowerScanDataMessageRequest message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        System.Reflection.MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", System.Reflection.Assembly.GetExecutingAssembly());
        if (formatMessage != null)
        {
          formatMessage.Invoke(null, new object[] { message, formatData, context });
        }
        formatData.AddField("Length", message.Length);
        string tempStr = string.Empty;
        if (message.Contents != null)
        {
          formatData.BeginArray("Contents", string.Empty);
          foreach (var elem in message.Contents)
          {
            formatData.BeginArrayItem(tempStr);
            elem.FormatIE(formatData, context);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
      }
    }
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool retVal = false;
      Messages.Pctel.PctelEnhancedPowerScanDataMessageRequest msg = message as Messages.Pctel.PctelEnhancedPowerScanDataMessageRequest;
      if (msg != null)
      {
        FormatMessage(msg, formatData, context);
        retVal = true;
      }

      return retVal;
    }
  }
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
  [System.ComponentModel.DisplayName("Enhanced Power Scan Message Response")]
  [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
  [MessageAttribute(MessageIdentity.PctelEnhancedPowerScanMessageResponse)]
  public static class PctelEnhancedPowerScanMessageResponse
  {
    static void FormatMessage(Messages.Pctel.PctelEnhancedPowerScanMessageResponse message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        System.Reflection.MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", System.Reflection.Assembly.GetExecutingAssembly());
        if (formatMessage != null)
        {
          formatMessage.Invoke(null, new object[] { message, formatData, context });
        }
        formatData.AddField("Status", string.Format("({0}) {1}", message.Status, Tables.DTI_STATUSTable.Lookup(message.Status)));
        formatData.AddField("Length", message.Length);
        if ((message.OptionalCORRECT != null))
          IeTlvElement.FormatIE(message.OptionalCORRECT.element, formatData, context);
      }
    }
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool retVal = false;
      Messages.Pctel.PctelEnhancedPowerScanMessageResponse msg = message as Messages.Pctel.PctelEnhancedPowerScanMessageResponse;
      if (msg != null)
      {
        FormatMessage(msg, formatData, context);
        retVal = true;
      }

      return retVal;
    }
  }

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeDtiBsic
  {
    public static void FormatIE(this Messages.Pctel.IeDtiBsic ie,
        FormatData formatData, TextDecoderContext context)
    {
      string field = string.Empty;
      if (ie.bsic == 255)
        field = "RSSI below threshold";
      else if (ie.bsic == 254)
        field = "FCCH not found";
      else if (ie.bsic == 253)
        field = "SCH not found";
      else if (ie.bsic == 252)
        field = "CRC failed";
      else if (ie.bsic > 63)
        field = "Invalid";
      else field = string.Format("{0}-{1}", ie.bsic >> 3, ie.bsic & 7);
      formatData.AddField("BSIC", field);
    }

    public static string GetValueText(this Messages.Pctel.IeDtiBsic ie)
    {
      return string.Empty;
    }
    public static string GetName(this Messages.Pctel.IeDtiBsic ie)
    {
      return "BSIC";
    }
  }
}
