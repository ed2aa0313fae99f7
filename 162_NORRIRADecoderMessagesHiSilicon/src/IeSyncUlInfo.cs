using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeSyncUlInfo
  {
    private ReadOnlyCollection<ushort> m_syncUlCode;

    private ushort m_syncUlFreq;
    private ushort m_syncUlCodeNum;
    private ushort m_pathLoss;
    private ushort m_timingAdvance;
    private double m_powerLevel;
    private ushort m_syncUlParameter;
    private ushort m_upPchPositionInfo;

    /// <summary>
    ///   5.4.2.1.1
    /// </summary>
    public ushort SyncUlFreq
    {
      get
      {
        return m_syncUlFreq;
      }

      internal set
      {
        m_syncUlFreq = value;
      }
    }

    /// <summary>
    ///   5.4.2.1.2
    /// </summary>
    public ushort SyncUlCodeNum
    {
      get
      {
        return m_syncUlCodeNum;
      }

      internal set
      {
        m_syncUlCodeNum = value;
      }
    }

    /// <summary>
    ///   5.4.2.1.4
    /// </summary>
    public ushort PathLoss
    {
      get
      {
        return m_pathLoss;
      }

      internal set
      {
        m_pathLoss = value;
      }
    }

    public ReadOnlyCollection<ushort> SyncUlCode
    {
      get
      {
        if ( m_syncUlCode == null )
        {
          m_syncUlCode = new ReadOnlyCollection<ushort>( new List<ushort>() );
        }
        return m_syncUlCode;
      }

      internal set
      {
        m_syncUlCode = value;
      }
    }

    /// <summary>
    ///   5.4.2.1.5
    /// </summary>
    public ushort TimingAdvance
    {
      get
      {
        return m_timingAdvance;
      }

      internal set
      {
        m_timingAdvance = value;
      }
    }

    /// <summary>
    ///   5.4.2.1.6
    /// </summary>
    public double PowerLevel
    {
      get
      {
        return m_powerLevel;
      }

      internal set
      {
        m_powerLevel = value;
      }
    }

    /// <summary>
    ///   5.4.2.1.8
    /// </summary>
    public ushort SyncUlParameter
    {
      get
      {
        return m_syncUlParameter;
      }

      internal set
      {
        m_syncUlParameter = value;
      }
    }

    /// <summary>
    ///   5.4.2.1.9
    /// </summary>
    public ushort UpPchPositionInfo
    {
      get
      {
        return m_upPchPositionInfo;
      }

      internal set
      {
        m_upPchPositionInfo = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      SyncUlFreq = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      cursor.Move(16);

      SyncUlCodeNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

      PathLoss = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

      List<ushort> lst = new List<ushort>(8);
      for ( int i = 0 ; i < 8 ; i++ )
      {
        lst.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
      }

      SyncUlCode = new ReadOnlyCollection<ushort>(lst);

      TimingAdvance = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

      Func<ushort, double> toPowerLevel = x => x - 71;
      PowerLevel = toPowerLevel(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));

      SyncUlParameter = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

      UpPchPositionInfo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
    }
  }
}
