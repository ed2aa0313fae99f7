using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Text;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeUE_Positioning_ReportingQuantity_r8
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public UE_Positioning_MethodType methodType { get; internal set; }
    public PositioningMethod positioningMethod { get; internal set; }
    public IeUE_Positioning_Accuracy         OptionalhorizontalAccuracy { get; internal set; }
    public IeUE_Positioning_Accuracy         OptionalverticalAccuracy { get; internal set; }
    public byte gps_TimingOfCellWanted { get; internal set; }
    public byte additionalAssistanceDataReq { get; internal set; }
    public EnvironmentCharacterisation?    OptionalenvironmentCharacterisation { get; internal set; }
    public IeDummyIE         OptionalvelocityRequested { get; internal set; }
    public TaggANSSPositioningMethods         OptionalgANSSPositioningMethods { get; internal set; }
    public TaggANSSTimingOfCellWanted         OptionalgANSSTimingOfCellWanted { get; internal set; }
    public TaggANSSCarrierPhaseMeasurementRequested         OptionalgANSSCarrierPhaseMeasurementRequested { get; internal set; }
    public TaggANSSMultiFreqMeasurementRequested         OptionalgANSSMultiFreqMeasurementRequested { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var __BitmapOfOptionalFlags__ = new IeAsn1OptionalBitmap();
      __BitmapOfOptionalFlags__.Decode(frame, cursor, context, 8);
      this.BitmapOfOptionalFlags = __BitmapOfOptionalFlags__;
      var __methodType__ = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); 
      methodType = (UE_Positioning_MethodType)__methodType__; 
      var __positioningMethod__ = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); 
      positioningMethod = (PositioningMethod)__positioningMethod__; 
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var __horizontalAccuracy__ = new IeUE_Positioning_Accuracy();
        __horizontalAccuracy__.Decode(frame, cursor, context);
        this.OptionalhorizontalAccuracy = __horizontalAccuracy__;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        var __verticalAccuracy__ = new IeUE_Positioning_Accuracy();
        __verticalAccuracy__.Decode(frame, cursor, context);
        this.OptionalverticalAccuracy = __verticalAccuracy__;
      }
      gps_TimingOfCellWanted = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      additionalAssistanceDataReq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
      {
        var __environmentCharacterisation__ = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        OptionalenvironmentCharacterisation = (EnvironmentCharacterisation)__environmentCharacterisation__;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
      {
        var __velocityRequested__ = new IeDummyIE();
        __velocityRequested__.Decode(frame, cursor, context);
        this.OptionalvelocityRequested = __velocityRequested__;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
      {
        var __gANSSPositioningMethods__ = new TaggANSSPositioningMethods();
        __gANSSPositioningMethods__.Decode(frame, cursor, context);
        this.OptionalgANSSPositioningMethods = __gANSSPositioningMethods__;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
      {
        var __gANSSTimingOfCellWanted__ = new TaggANSSTimingOfCellWanted();
        __gANSSTimingOfCellWanted__.Decode(frame, cursor, context);
        this.OptionalgANSSTimingOfCellWanted = __gANSSTimingOfCellWanted__;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
      {
        var __gANSSCarrierPhaseMeasurementRequested__ = new TaggANSSCarrierPhaseMeasurementRequested();
        __gANSSCarrierPhaseMeasurementRequested__.Decode(frame, cursor, context);
        this.OptionalgANSSCarrierPhaseMeasurementRequested = __gANSSCarrierPhaseMeasurementRequested__;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
      {
        var __gANSSMultiFreqMeasurementRequested__ = new TaggANSSMultiFreqMeasurementRequested();
        __gANSSMultiFreqMeasurementRequested__.Decode(frame, cursor, context);
        this.OptionalgANSSMultiFreqMeasurementRequested = __gANSSMultiFreqMeasurementRequested__;
      }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TaggANSSPositioningMethods
    {
      ReadOnlyCollection<byte> __BitStringArray_gANSSPositioningMethods;
      public ReadOnlyCollection<byte> _BitStringArray_gANSSPositioningMethods { 
        get 
        {
          if (__BitStringArray_gANSSPositioningMethods == null)
          {
            __BitStringArray_gANSSPositioningMethods = new ReadOnlyCollection<byte>(new List<byte>());
          }
          return __BitStringArray_gANSSPositioningMethods;
        }  
        internal set 
        { 
          __BitStringArray_gANSSPositioningMethods = value; 
        } 
      }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        var each__BitStringArray_gANSSPositioningMethods = new List<byte>(16);
        for (var more__BitStringArray_gANSSPositioningMethods = 0; more__BitStringArray_gANSSPositioningMethods < 16; more__BitStringArray_gANSSPositioningMethods++)
        {
          each__BitStringArray_gANSSPositioningMethods.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        }
        this._BitStringArray_gANSSPositioningMethods = new ReadOnlyCollection<byte>(each__BitStringArray_gANSSPositioningMethods);
      }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TaggANSSTimingOfCellWanted
    {
      ReadOnlyCollection<byte> __BitStringArray_gANSSTimingOfCellWanted;
      public ReadOnlyCollection<byte> _BitStringArray_gANSSTimingOfCellWanted { 
        get 
        {
          if (__BitStringArray_gANSSTimingOfCellWanted == null)
          {
            __BitStringArray_gANSSTimingOfCellWanted = new ReadOnlyCollection<byte>(new List<byte>());
          }
          return __BitStringArray_gANSSTimingOfCellWanted;
        }  
        internal set 
        { 
          __BitStringArray_gANSSTimingOfCellWanted = value; 
        } 
      }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        var each__BitStringArray_gANSSTimingOfCellWanted = new List<byte>(8);
        for (var more__BitStringArray_gANSSTimingOfCellWanted = 0; more__BitStringArray_gANSSTimingOfCellWanted < 8; more__BitStringArray_gANSSTimingOfCellWanted++)
        {
          each__BitStringArray_gANSSTimingOfCellWanted.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        }
        this._BitStringArray_gANSSTimingOfCellWanted = new ReadOnlyCollection<byte>(each__BitStringArray_gANSSTimingOfCellWanted);
      }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TaggANSSCarrierPhaseMeasurementRequested
    {
      ReadOnlyCollection<byte> __BitStringArray_gANSSCarrierPhaseMeasurementRequested;
      public ReadOnlyCollection<byte> _BitStringArray_gANSSCarrierPhaseMeasurementRequested { 
        get 
        {
          if (__BitStringArray_gANSSCarrierPhaseMeasurementRequested == null)
          {
            __BitStringArray_gANSSCarrierPhaseMeasurementRequested = new ReadOnlyCollection<byte>(new List<byte>());
          }
          return __BitStringArray_gANSSCarrierPhaseMeasurementRequested;
        }  
        internal set 
        { 
          __BitStringArray_gANSSCarrierPhaseMeasurementRequested = value; 
        } 
      }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        var each__BitStringArray_gANSSCarrierPhaseMeasurementRequested = new List<byte>(8);
        for (var more__BitStringArray_gANSSCarrierPhaseMeasurementRequested = 0; more__BitStringArray_gANSSCarrierPhaseMeasurementRequested < 8; more__BitStringArray_gANSSCarrierPhaseMeasurementRequested++)
        {
          each__BitStringArray_gANSSCarrierPhaseMeasurementRequested.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        }
        this._BitStringArray_gANSSCarrierPhaseMeasurementRequested = new ReadOnlyCollection<byte>(each__BitStringArray_gANSSCarrierPhaseMeasurementRequested);
      }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TaggANSSMultiFreqMeasurementRequested
    {
      ReadOnlyCollection<byte> __BitStringArray_gANSSMultiFreqMeasurementRequested;
      public ReadOnlyCollection<byte> _BitStringArray_gANSSMultiFreqMeasurementRequested { 
        get 
        {
          if (__BitStringArray_gANSSMultiFreqMeasurementRequested == null)
          {
            __BitStringArray_gANSSMultiFreqMeasurementRequested = new ReadOnlyCollection<byte>(new List<byte>());
          }
          return __BitStringArray_gANSSMultiFreqMeasurementRequested;
        }  
        internal set 
        { 
          __BitStringArray_gANSSMultiFreqMeasurementRequested = value; 
        } 
      }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        var each__BitStringArray_gANSSMultiFreqMeasurementRequested = new List<byte>(8);
        for (var more__BitStringArray_gANSSMultiFreqMeasurementRequested = 0; more__BitStringArray_gANSSMultiFreqMeasurementRequested < 8; more__BitStringArray_gANSSMultiFreqMeasurementRequested++)
        {
          each__BitStringArray_gANSSMultiFreqMeasurementRequested.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        }
        this._BitStringArray_gANSSMultiFreqMeasurementRequested = new ReadOnlyCollection<byte>(each__BitStringArray_gANSSMultiFreqMeasurementRequested);
      }
    }
  } // CLASS
} // NAMESPACE
