using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeT_FDD_MEAS_PER_FREQ
  {
    private byte m_Index;
    private IeT_UARFCN m_dlUarfcn;
    private IeT_UTRAN_RSSI_LEV m_rssi;
    private byte m_length;
    private IeT_FDD_MEAS_FIELD m_measFddCells;

    public byte Index
    {
      get
      {
        return this.m_Index;
      }
      internal set
      {
        this.m_Index = value;
      }
    }

    public IeT_UARFCN dlUarfcn
    {
      get
      {
        return this.m_dlUarfcn;
      }
      internal set
      {
        this.m_dlUarfcn = value;
      }
    }

    public IeT_UTRAN_RSSI_LEV rssi
    {
      get
      {
        return this.m_rssi;
      }
      internal set
      {
        this.m_rssi = value;
      }
    }

    public byte length
    {
      get
      {
        return this.m_length;
      }
      internal set
      {
        this.m_length = value;
      }
    }

    public IeT_FDD_MEAS_FIELD measFddCells
    {
      get
      {
        return this.m_measFddCells;
      }
      internal set
      {
        this.m_measFddCells = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.Index = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      cursor.Move(8);
      IeT_UARFCN ietUarfcn = new IeT_UARFCN();
      ietUarfcn.Decode(frame, cursor, context);
      this.dlUarfcn = ietUarfcn;
      IeT_UTRAN_RSSI_LEV ietUtranRssiLev = new IeT_UTRAN_RSSI_LEV();
      ietUtranRssiLev.Decode(frame, cursor, context);
      this.rssi = ietUtranRssiLev;
      this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      IeT_FDD_MEAS_FIELD ietFddMeasField = new IeT_FDD_MEAS_FIELD();
      ietFddMeasField.Decode(frame, cursor, context);
      this.measFddCells = ietFddMeasField;
    }
  }
}
