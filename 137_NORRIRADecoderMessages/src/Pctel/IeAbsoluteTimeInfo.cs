using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeAbsoluteTimeInfo
  {
    private ushort elementLength;

    private uint gpsSecond;

    private ushort highResolutionTimeStamp;

    private ushort extendedHighResolutionTimeStamp;

    private byte dspLoopCount;

    public ushort ABSOLUTE_TIMESTAMP_Element_Length
    {
      get
      {
        return this.elementLength;
      }
      internal set
      {
        this.elementLength = value;
      }
    }

    public uint GPS_Second
    {
      get
      {
        return this.gpsSecond;
      }
      internal set
      {
        this.gpsSecond = value;
      }
    }

    public ushort High_Resolution_Time_Stamp
    {
      get
      {
        return this.highResolutionTimeStamp;
      }
      internal set
      {
        this.highResolutionTimeStamp = value;
      }
    }

    public ushort Extended_High_Resolution_Time_Stamp
    {
      get
      {
        return this.extendedHighResolutionTimeStamp;
      }
      internal set
      {
        this.extendedHighResolutionTimeStamp = value;
      }
    }

    public byte DSP_Loop_Count
    {
      get
      {
        return this.dspLoopCount;
      }
      internal set
      {
        this.dspLoopCount = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.ABSOLUTE_TIMESTAMP_Element_Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.GPS_Second = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      this.High_Resolution_Time_Stamp = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.Extended_High_Resolution_Time_Stamp = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.DSP_Loop_Count = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      cursor.Move(56);
    }

    public IeAbsoluteTimeInfo()
    {
    }
  }
}
