using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeSchMeasurementData
  {
    private IeFloat32Bits m_pschRp;
    private IeFloat32Bits m_sschRp;
    private IeFloat32Bits m_schRq;
    private IeFloat32Bits m_schCinr;

    public IeFloat32Bits PschRp
    {
      get
      {
        return this.m_pschRp;
      }
      internal set
      {
        this.m_pschRp = value;
      }
    }

    public IeFloat32Bits SschRp
    {
      get
      {
        return this.m_sschRp;
      }
      internal set
      {
        this.m_sschRp = value;
      }
    }

    public IeFloat32Bits SchRq
    {
      get
      {
        return this.m_schRq;
      }
      internal set
      {
        this.m_schRq = value;
      }
    }

    public IeFloat32Bits SchCinr
    {
      get
      {
        return this.m_schCinr;
      }
      internal set
      {
        this.m_schCinr = value;
      }
    }

    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
    {
      this.PschRp = new IeFloat32Bits();
      this.PschRp.Decode(frame, cursor, context);
      this.SschRp = new IeFloat32Bits();
      this.SschRp.Decode(frame, cursor, context);
      this.SchRq = new IeFloat32Bits();
      this.SchRq.Decode(frame, cursor, context);
      this.SchCinr = new IeFloat32Bits();
      this.SchCinr.Decode(frame, cursor, context);
    }
  }
}
