namespace NORRIRA.Decoder.Messages.L3
{
  [System.Serializable]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeExt_GeographicalInformation
  {
    public byte _OctetStringSize_Ext_GeographicalInformation {get; internal set;}
    public byte typeOfShape {get; internal set;}
    public byte spare {get; internal set;}
    public global::NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation.TagEllipsoidPoint OptionalEllipsoidPoint {get; internal set;}

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagEllipsoidPoint
    {
      public uint DegreesOfLatitude {get; internal set;}
      public int DegreesOfLongitude {get; internal set;}
      public void Decode(
        global::NORRIRA.DataModel.DataFrame frame, 
        global::NORRIRA.DataModel.Cursor cursor, 
        global::NORRIRA.Decoder.Framework.DecoderContext context)
      {
        DegreesOfLatitude = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
        DegreesOfLongitude = global::NORRIRA.DataModel.DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 24);
      }
    }
    public global::NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation.TaguncertaintyCircle OptionaluncertaintyCircle {get; internal set;}

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TaguncertaintyCircle
    {
      public uint DegreesOfLatitude {get; internal set;}
      public int DegreesOfLongitude {get; internal set;}
      public byte UncertaintyCode {get; internal set;}
      public void Decode(
        global::NORRIRA.DataModel.DataFrame frame, 
        global::NORRIRA.DataModel.Cursor cursor, 
        global::NORRIRA.Decoder.Framework.DecoderContext context)
      {
        DegreesOfLatitude = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
        DegreesOfLongitude = global::NORRIRA.DataModel.DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 24);
        UncertaintyCode = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      }
    }
    public global::NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation.TaguncertaintyEllipse OptionaluncertaintyEllipse {get; internal set;}

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TaguncertaintyEllipse
    {
      public uint DegreesOfLatitude {get; internal set;}
      public int DegreesOfLongitude {get; internal set;}
      public byte UncertaintySemi_majorAxis {get; internal set;}
      public byte UncertaintySemi_minorAxis {get; internal set;}
      public byte AngleOfMajorAxis {get; internal set;}
      public byte Confidence {get; internal set;}
      public void Decode(
        global::NORRIRA.DataModel.DataFrame frame, 
        global::NORRIRA.DataModel.Cursor cursor, 
        global::NORRIRA.Decoder.Framework.DecoderContext context)
      {
        DegreesOfLatitude = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
        DegreesOfLongitude = global::NORRIRA.DataModel.DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 24);
        UncertaintySemi_majorAxis = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        UncertaintySemi_minorAxis = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        AngleOfMajorAxis = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        Confidence = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      }
    }
    public global::NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation.TagaltitudeAndUncertaintyEllipsoid OptionalaltitudeAndUncertaintyEllipsoid {get; internal set;}

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagaltitudeAndUncertaintyEllipsoid
    {
      public uint DegreesOfLatitude {get; internal set;}
      public int DegreesOfLongitude {get; internal set;}
      public ushort Altitude {get; internal set;}
      public byte UncertaintySemi_majorAxis {get; internal set;}
      public byte UncertaintySemi_minorAxis {get; internal set;}
      public byte AngleOfMajorAxis {get; internal set;}
      public byte UncertaintyAltitude {get; internal set;}
      public byte Confidence {get; internal set;}
      public void Decode(
        global::NORRIRA.DataModel.DataFrame frame, 
        global::NORRIRA.DataModel.Cursor cursor, 
        global::NORRIRA.Decoder.Framework.DecoderContext context)
      {
        DegreesOfLatitude = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
        DegreesOfLongitude = global::NORRIRA.DataModel.DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 24);
        Altitude = global::NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        UncertaintySemi_majorAxis = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        UncertaintySemi_minorAxis = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        AngleOfMajorAxis = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        UncertaintyAltitude = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        Confidence = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      }
    }
    public global::NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation.TagEllipsoidArc OptionalEllipsoidArc {get; internal set;}

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagEllipsoidArc
    {
      public uint DegreesOfLatitude {get; internal set;}
      public int DegreesOfLongitude {get; internal set;}
      public ushort InnerRadius {get; internal set;}
      public byte UncertaintyRadius {get; internal set;}
      public byte OffsetAngle {get; internal set;}
      public byte IncludedAngle {get; internal set;}
      public byte Confidence {get; internal set;}
      public void Decode(
        global::NORRIRA.DataModel.DataFrame frame, 
        global::NORRIRA.DataModel.Cursor cursor, 
        global::NORRIRA.Decoder.Framework.DecoderContext context)
      {
        DegreesOfLatitude = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
        DegreesOfLongitude = global::NORRIRA.DataModel.DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 24);
        InnerRadius = global::NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        UncertaintyRadius = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        OffsetAngle = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        IncludedAngle = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        Confidence = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      }
    }
    public global::NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit Optionaladdress {get; internal set;}
    public void Decode(
      global::NORRIRA.DataModel.DataFrame frame, 
      global::NORRIRA.DataModel.Cursor cursor, 
      global::NORRIRA.Decoder.Framework.DecoderContext context)
    {
      _OctetStringSize_Ext_GeographicalInformation = (byte)((byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + (uint)1);
      typeOfShape = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
      spare = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
      cursor.PushBitLimit((_OctetStringSize_Ext_GeographicalInformation - 1) * 8);
      try
      {
        switch (typeOfShape)
        {
          case 0:
            global::NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation.TagEllipsoidPoint _OptionalEllipsoidPoint = new global::NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation.TagEllipsoidPoint();
            _OptionalEllipsoidPoint.Decode(frame, cursor, context);
            OptionalEllipsoidPoint = _OptionalEllipsoidPoint;
            break;

          case 1:
            global::NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation.TaguncertaintyCircle _OptionaluncertaintyCircle = new global::NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation.TaguncertaintyCircle();
            _OptionaluncertaintyCircle.Decode(frame, cursor, context);
            OptionaluncertaintyCircle = _OptionaluncertaintyCircle;
            break;

          case 3:
            global::NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation.TaguncertaintyEllipse _OptionaluncertaintyEllipse = new global::NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation.TaguncertaintyEllipse();
            _OptionaluncertaintyEllipse.Decode(frame, cursor, context);
            OptionaluncertaintyEllipse = _OptionaluncertaintyEllipse;
            break;

          case 9:
            global::NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation.TagaltitudeAndUncertaintyEllipsoid _OptionalaltitudeAndUncertaintyEllipsoid = new global::NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation.TagaltitudeAndUncertaintyEllipsoid();
            _OptionalaltitudeAndUncertaintyEllipsoid.Decode(frame, cursor, context);
            OptionalaltitudeAndUncertaintyEllipsoid = _OptionalaltitudeAndUncertaintyEllipsoid;
            break;

          case 10:
            global::NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation.TagEllipsoidArc _OptionalEllipsoidArc = new global::NORRIRA.Decoder.Messages.L3.IeExt_GeographicalInformation.TagEllipsoidArc();
            _OptionalEllipsoidArc.Decode(frame, cursor, context);
            OptionalEllipsoidArc = _OptionalEllipsoidArc;
            break;

          default:
            global::NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit _Optionaladdress = new global::NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit();
            _Optionaladdress.Decode(frame, cursor, context, (int)(byte)(cursor.BitsLeft / 8));
            Optionaladdress = _Optionaladdress;
            break;
        }
      }
      finally
      {
        cursor.PopBitLimit();
      }
    }
  }
}
