using System;

using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.Nokia
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeNokiaServingNeighborInformationElement
  {
    private byte rxLev;
    private byte rawBsic;
    private ushort rawArfcn;
    private short c1;
    private short c2;

    public byte RxLev
    {
      get
      {
        return this.rxLev;
      }
      internal set
      {
        this.rxLev = value;
      }
    }

    public byte RawBsic
    {
      get
      {
        return this.rawBsic;
      }
      internal set
      {
        this.rawBsic = value;
      }
    }

    public ushort RawArfcn
    {
      get
      {
        return this.rawArfcn;
      }
      internal set
      {
        this.rawArfcn = value;
      }
    }

    public short C1
    {
      get
      {
        return this.c1;
      }
      internal set
      {
        this.c1 = value;
      }
    }

    public short C2
    {
      get
      {
        return this.c2;
      }
      internal set
      {
        this.c2 = value;
      }
    }

    public void DecodeBsicRxLev(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.RawBsic = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.RxLev = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }

    public void DecodeArfcn(DataFrame frame, Cursor cursor, DecoderContext context, bool isLittleEndian)
    {
      this.RawArfcn = isLittleEndian ? DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) : DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
    }

    public void DecodeC1(DataFrame frame, Cursor cursor, DecoderContext context, bool isLittleEndian)
    {
      this.C1 = (short) (isLittleEndian ? DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) : DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
    }

    public void DecodeC2(DataFrame frame, Cursor cursor, DecoderContext context, bool isLittleEndian)
    {
      this.C2 = (short) (isLittleEndian ? DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) : DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
    }

    public GsmArfcn Arfcn
    {
      get
      {
        return new GsmArfcn((short) this.RawArfcn);
      }
    }

    public GsmBsic Bsic
    {
      get
      {
        return new GsmBsic(this.RawBsic);
      }
    }
  }
}
