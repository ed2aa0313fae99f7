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
        { PctelBandCodes.NotInstalled , "NOT INSTALLED" },
        { PctelBandCodes.AmericanCellular , "American Cellular" },
        { PctelBandCodes.RevAmericanCellular , "Rev. American Cellular" },
        { PctelBandCodes.FullAmericanCellular , "Full American Cellular" },
        { PctelBandCodes.AmericanPcs , "American PCS" },
        { PctelBandCodes.RevAmericanPcs , "Rev. American PCS" },
        { PctelBandCodes.FULLAMERICANPCS , "Full American PCS" },
        { PctelBandCodes.IMT2000 , "IMT 2000" },
        { PctelBandCodes.RevIMT200 , "Rev. IMT 2000" },
        { PctelBandCodes.FullIMT2000 , "Full IMT 2000" },
        { PctelBandCodes.Korean1800 , "Korean 1800" },
        { PctelBandCodes.Reserved , "Reserved" },
        { PctelBandCodes.Reserved2 , "Reserved" },
        { PctelBandCodes.Japanese800BC0 , "Japanese 800 (BC0)" },
        { PctelBandCodes.Japanese800BC3 , "Japanese 800 (BC3)" },
        { PctelBandCodes.Reserved3 , "Reserved" },
        { PctelBandCodes.European900 , "European 900" },
        { PctelBandCodes.RevEuropean900 , "Rev. European 900" },
        { PctelBandCodes.ROMEUROPEAN1800 , "European 1800" },
        { PctelBandCodes.RevEuropean1800 , "Rev. European 1800" },
        { PctelBandCodes.MHZ450 , "450 MHz" },
        { PctelBandCodes.USExtended850 , "US 850 Extended" },
        { PctelBandCodes.RevUSExtended850 , "Rev. US 850 Extended" },
        { PctelBandCodes.SMR900 , "900 SMR" },
        { PctelBandCodes.AWS2100 , "AWS 2100" },
        { PctelBandCodes.RevAWS2100 , "Rev. AWS 2100" },
        { PctelBandCodes.Chinese2000 , "Chinese 2000" },
        { PctelBandCodes.BRS2500 , "BRS 2500" },
        { PctelBandCodes.MHZ3400 , "3400" },
        { PctelBandCodes.US700UpperCorD , "US 700 Upper C/D" },
        { PctelBandCodes.RevUSUpper700CorD , "Rev. US Upper 700 C/D" },
        { PctelBandCodes.US700UpperC , "US 700 Upper C" },
        { PctelBandCodes.RevUS700UpperC , "Rev US 700 Upper C" },
        { PctelBandCodes.USLower700AorBorC , "US Lower 700 A/B/C" },
        { PctelBandCodes.RevUSLower700AorBorC , "Rev. US Lower 700 A/B/C" },
        { PctelBandCodes.USLowerAorC , "US Lower 700 B/ C" },
        { PctelBandCodes.RevUSLower700BorC , "Rev. US Lower 700 B/C" },
        { PctelBandCodes.ExtIMT2000 , "Ext IMT-2000" },
        { PctelBandCodes.RevExtIMT2000 , "Rev. Ext IMT-2000" },
        { PctelBandCodes.MHZ1500 , "1500 Band" },
        { PctelBandCodes.RevMHZ1500 , "Rev. 1500 Band" },
        { PctelBandCodes.ExtMHZ1500 , "Ext 1500 Band" },
        { PctelBandCodes.RevExtMHZ1500 , "Rev. Ext 1500 Band" },
        { PctelBandCodes.ExtUSPCS , "Ext US PCS" },
        { PctelBandCodes.RevExtUSPCS , "Rev. Ext US PCS" },
        { PctelBandCodes.Eutra6DL , "DL 800 EUTRA 6" },
        { PctelBandCodes.Eutra6UL , "UL 800 EUTRA 6" },
        { PctelBandCodes.Lower800DL , "DL 800 Japan Lower 800" },
        { PctelBandCodes.Lower800UL , "UL 800 Japan Lower 800" },
        { PctelBandCodes.Upper800DL , "DL 800 Japan Upper 800" },
        { PctelBandCodes.Upper800UL , "UL 800 Japan Upper 800" },
        { PctelBandCodes.EuropeanRSM , "European R-900" },
        { PctelBandCodes.RevEuropeanRSM , "Rev. European R-900" },
        { PctelBandCodes.EnropeanSRDL , "DL European 800" },
        { PctelBandCodes.EnropeanSRUL , "UL European 800" },
        { PctelBandCodes.Eutra38DL , "EUTRA Band 38" },
        { PctelBandCodes.Eutra39DL , "EUTRA Band 39" },
        { PctelBandCodes.Eutra40DL , "EUTRA Band 40" },
        { PctelBandCodes.Eutra41LDL , "EUTRA Band 41 (Lower Half)" },
        { PctelBandCodes.Eutra41UDL , "EUTRA Band 41 (Upper Half)" },
        { PctelBandCodes.Eutra41DL , "EUTRA Band 41" },
        { PctelBandCodes.US800DL , "US 800 SMR" },
        { PctelBandCodes.RevUS800DL , "Rev. US 800 SMR" },
        { PctelBandCodes.Europe1800DL , "UMTS 1700 Japan DL" },
        { PctelBandCodes.Europe1800UL , "UMTS 1700 Japan UL" },
        { PctelBandCodes.US700UpperDPubSafe , "US 700 Upper D/PS" },
        { PctelBandCodes.RevUS700UpperDPubSafe , "Rev. US 700 Upper D/PS" },
        { PctelBandCodes.LBandDL , "1600 (L-Band) DL" },
        { PctelBandCodes.LBandUL , "1600 (L-Band) UL" },
        { PctelBandCodes.MHZ700APAC , "700 MHz APAC" },
        { PctelBandCodes.RevMHZ700APAC , "Rev. 700 MHz APAC" },
        { PctelBandCodes.EUTRA42 , "EUTRA Band 42" },
        { PctelBandCodes.EUTRA43 , "EUTRA Band 43" },
        { PctelBandCodes.EUTRA44 , "EUTRA Band 44" },
        { PctelBandCodes.EUTRA33 , "EUTRA Band 33" },
        { PctelBandCodes.EUTRA34 , "EUTRA Band 34" },
        { PctelBandCodes.EUTRA35 , "EUTRA Band 35" },
        { PctelBandCodes.EUTRA36 , "EUTRA Band 36" },
        { PctelBandCodes.EUTRA37 , "EUTRA Band 37" },
        { PctelBandCodes.ExtAWS2100DL , "Ext 2100 AWS DL" },
        { PctelBandCodes.ExtAWS2100UL , "Ext 2100 AWS UL" },
        { PctelBandCodes.EUTRABCand22DL , "EUTRA Band 22 DL" },
        { PctelBandCodes.EUTRABCand22UL , "EUTRA Band 22 UL" },
        { PctelBandCodes.EUTRABCand29DL , "EUTRA Band 29" },
        { PctelBandCodes.RgsmDL , "R-GSM 900 DL" },
        { PctelBandCodes.RgsmUL , "R-GSM 900 UL" },
        { PctelBandCodes.ProprietaryRelatedBand450DL , "450 DL" },
        { PctelBandCodes.ProprietaryRelatedBand450UL , "450 UL" },
        { PctelBandCodes.EUTRABand33Overlap , "TDD 1.4GHz Proprietary" },
        { PctelBandCodes.EUTRABCand23DL , "EUTRA Band 23 DL" },
        { PctelBandCodes.EUTRABCand23UL , "EUTRA Band 23 UL" },
        { PctelBandCodes.EUTRABCand30DL , "EUTRA Band 30 DL" },
        { PctelBandCodes.EUTRABCand30UL , "EUTRA Band 30 UL" },
        { PctelBandCodes.Wifi , "WiFi Device Band" },
        { PctelBandCodes.HighbandRF2Wide1 , "3.8 GHz Wideband" },
        { PctelBandCodes.HighbandRF2Wide2 , "6 GHz Wideband" },
        { PctelBandCodes.HighbandRF2Wide3, "3.8 GHz Wideband" },
        { PctelBandCodes.HighbandRF2Wide4 , "2.7 GHz Wideband" }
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
