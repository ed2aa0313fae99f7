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
  public class IeUE_Positioning_ReportingQuantity_r4
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public UE_Positioning_MethodType methodType { get; internal set; }
    public PositioningMethod positioningMethod { get; internal set; }
    public IeUE_Positioning_Accuracy         OptionalhorizontalAccuracy { get; internal set; }
    public IeUE_Positioning_Accuracy         OptionalverticalAccuracy { get; internal set; }
    public byte gps_TimingOfCellWanted { get; internal set; }
    public byte additionalAssistanceDataReq { get; internal set; }
    public EnvironmentCharacterisation?    OptionalenvironmentCharacterisation { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var __BitmapOfOptionalFlags__ = new IeAsn1OptionalBitmap();
      __BitmapOfOptionalFlags__.Decode(frame, cursor, context, 3);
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
    }
  } // CLASS
} // NAMESPACE
