using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeMeasurementInformation
  {
    private CpType m_cpType;
    private short m_crsSinrR0;
    private short m_crsSinrR1;
    private short m_crsAvgSinr;
    private int m_crsRsrq;
    private int m_crsRsrpR0;
    private int m_crsRsrpR1;
    private int m_drsRsrpR0;
    private int m_drsRsrpR1;
    private int m_crsRssiR0;
    private int m_crsRssiR1;
    private Nullable<short> m_optionalDrsSnrP5P7Rx0;
    private Nullable<short> m_optionalDrsSnrP5P7Rx1;
    private Nullable<short> m_optionalDrsSnrP8Rx0;
    private Nullable<short> m_optionalDrsSnrP8Rx1;

    /// <summary>
    ///   5.3.2.1.1
    /// </summary>
    public CpType CpType
    {
      get
      {
        return m_cpType;
      }

      internal set
      {
        m_cpType = value;
      }
    }

    public short CrsSinrR0
    {
      get
      {
        return m_crsSinrR0;
      }

      internal set
      {
        m_crsSinrR0 = value;
      }
    }

    public short CrsSinrR1
    {
      get
      {
        return m_crsSinrR1;
      }

      internal set
      {
        m_crsSinrR1 = value;
      }
    }

    public short CrsAvgSinr
    {
      get
      {
        return m_crsAvgSinr;
      }

      internal set
      {
        m_crsAvgSinr = value;
      }
    }

    /// <summary>
    ///   3.12.2.2
    /// </summary>
    public int CrsRsrq
    {
      get
      {
        return m_crsRsrq;
      }

      internal set
      {
        m_crsRsrq = value;
      }
    }

    /// <summary>
    ///   3.12.2.3
    /// </summary>
    public int CrsRsrpR0
    {
      get
      {
        return m_crsRsrpR0;
      }

      internal set
      {
        m_crsRsrpR0 = value;
      }
    }

    /// <summary>
    ///   3.12.2.4
    /// </summary>
    public int CrsRsrpR1
    {
      get
      {
        return m_crsRsrpR1;
      }

      internal set
      {
        m_crsRsrpR1 = value;
      }
    }

    /// <summary>
    ///   3.12.2.5
    /// </summary>
    public int DrsRsrpR0
    {
      get
      {
        return m_drsRsrpR0;
      }

      internal set
      {
        m_drsRsrpR0 = value;
      }
    }

    /// <summary>
    ///   3.12.2.6
    /// </summary>
    public int DrsRsrpR1
    {
      get
      {
        return m_drsRsrpR1;
      }

      internal set
      {
        m_drsRsrpR1 = value;
      }
    }

    /// <summary>
    ///   3.12.2.7
    /// </summary>
    public int CrsRssiR0
    {
      get
      {
        return m_crsRssiR0;
      }

      internal set
      {
        m_crsRssiR0 = value;
      }
    }

    /// <summary>
    ///   3.12.2.8
    /// </summary>
    public int CrsRssiR1
    {
      get
      {
        return m_crsRssiR1;
      }

      internal set
      {
        m_crsRssiR1 = value;
      }
    }

    /// <summary>
    ///   3.12.2.9
    /// </summary>
    public Nullable<short> OptionalDRS_SnrP5P7Rx0
    {
      get
      {
        return m_optionalDrsSnrP5P7Rx0;
      }

      internal set
      {
        m_optionalDrsSnrP5P7Rx0 = value;
      }
    }

    /// <summary>
    ///   3.12.2.10
    /// </summary>
    public Nullable<short> OptionalDRS_SnrP5P7Rx1
    {
      get
      {
        return m_optionalDrsSnrP5P7Rx1;
      }

      internal set
      {
        m_optionalDrsSnrP5P7Rx1 = value;
      }
    }

    /// <summary>
    ///   3.12.2.11
    /// </summary>
    public Nullable<short> OptionalDRS_SnrP8Rx0
    {
      get
      {
        return m_optionalDrsSnrP8Rx0;
      }

      internal set
      {
        m_optionalDrsSnrP8Rx0 = value;
      }
    }

    /// <summary>
    ///   3.12.2.12
    /// </summary>
    public Nullable<short> OptionalDRS_SnrP8Rx1
    {
      get
      {
        return m_optionalDrsSnrP8Rx1;
      }

      internal set
      {
        m_optionalDrsSnrP8Rx1 = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      int temp = (int) DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
      CpType = (CpType) temp;

      CrsSinrR0 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
      CrsSinrR1 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

      CrsAvgSinr = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

      CrsRsrq = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);

      CrsRsrpR0 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
      CrsRsrpR1 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
      DrsRsrpR0 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
      DrsRsrpR1 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
      CrsRssiR0 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
      CrsRssiR1 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);

      if ( cursor.BitsLeft >= 64 )
      {
        OptionalDRS_SnrP5P7Rx0 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        OptionalDRS_SnrP5P7Rx1 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        OptionalDRS_SnrP8Rx0 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        OptionalDRS_SnrP8Rx1 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
      }
    }
  }
}
