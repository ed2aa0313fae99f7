using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
  /// <summary>Information element PeriodicCqiInformation.</summary>
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IePeriodicCqiInformation
  {
    #region Properties

    private ushort m_sfn = default(ushort);
    public ushort Sfn
    {
      get { return m_sfn; }
      internal set
      {
        m_sfn = value;
      }
    }

    private ushort m_subFn = default(ushort);
    public ushort SubFn
    {
      get { return m_subFn; }
      internal set
      {
        m_subFn = value;
      }
    }

    private CurrentReportType m_currentReportType = default(CurrentReportType);
    public CurrentReportType CurrentReportType
    {
      get { return m_currentReportType; }
      internal set
      {
        m_currentReportType = value;
      }
    }

    private PeriodicCqiMode m_cqiMode = default(PeriodicCqiMode);
    public PeriodicCqiMode CqiMode
    {
      get { return m_cqiMode; }
      internal set
      {
        m_cqiMode = value;
      }
    }

    private ushort m_cqiReportPeriod = default(ushort);
    public ushort CqiReportPeriod
    {
      get { return m_cqiReportPeriod; }
      internal set
      {
        m_cqiReportPeriod = value;
      }
    }

    private ushort m_labelLength = default(ushort);
    public ushort LabelLength
    {
      get { return m_labelLength; }
      internal set
      {
        m_labelLength = value;
      }
    }

    private ushort m_bandwidthPartNumber = default(ushort);
    public ushort BandwidthPartNumber
    {
      get { return m_bandwidthPartNumber; }
      internal set
      {
        m_bandwidthPartNumber = value;
      }
    }

    private ushort m_usK = default(ushort);
    public ushort UsK
    {
      get { return m_usK; }
      internal set
      {
        m_usK = value;
      }
    }

    private ushort m_usMRI = default(ushort);
    public ushort UsMRI
    {
      get { return m_usMRI; }
      internal set
      {
        m_usMRI = value;
      }
    }

    private ushort m_rankIndicator = default(ushort);
    public ushort RankIndicator
    {
      get { return m_rankIndicator; }
      internal set
      {
        m_rankIndicator = value;
      }
    }

    private byte m_rank2WidebandCqiCw0 = default(byte);
    public byte Rank2WidebandCqiCw0
    {
      get { return m_rank2WidebandCqiCw0; }
      internal set
      {
        m_rank2WidebandCqiCw0 = value;
      }
    }

    private byte m_rank2WidebandCqiCw1 = default(byte);
    public byte Rank2WidebandCqiCw1
    {
      get { return m_rank2WidebandCqiCw1; }
      internal set
      {
        m_rank2WidebandCqiCw1 = value;
      }
    }

    private ReadOnlyCollection<byte> m_rank2SubbandCqiCw0 = default(ReadOnlyCollection<byte>);
    public ReadOnlyCollection<byte> Rank2SubbandCqiCw0
    {
      get
      {
        if (m_rank2SubbandCqiCw0 == null)
        {
          m_rank2SubbandCqiCw0 = new ReadOnlyCollection<byte>(new List<byte>());
        }
        return m_rank2SubbandCqiCw0;
      }
      internal set
      {
        m_rank2SubbandCqiCw0 = value;
      }
    }

    private ReadOnlyCollection<byte> m_rank2SubbandCqiCw1 = default(ReadOnlyCollection<byte>);
    public ReadOnlyCollection<byte> Rank2SubbandCqiCw1
    {
      get
      {
        if (m_rank2SubbandCqiCw1 == null)
        {
          m_rank2SubbandCqiCw1 = new ReadOnlyCollection<byte>(new List<byte>());
        }
        return m_rank2SubbandCqiCw1;
      }
      internal set
      {
        m_rank2SubbandCqiCw1 = value;
      }
    }

    private byte m_rank2WidebandPmi = default(byte);
    public byte Rank2WidebandPmi
    {
      get { return m_rank2WidebandPmi; }
      internal set
      {
        m_rank2WidebandPmi = value;
      }
    }

    private ReadOnlyCollection<byte> m_rank2SubbandPmi = default(ReadOnlyCollection<byte>);
    public ReadOnlyCollection<byte> Rank2SubbandPmi
    {
      get
      {
        if (m_rank2SubbandPmi == null)
        {
          m_rank2SubbandPmi = new ReadOnlyCollection<byte>(new List<byte>());
        }
        return m_rank2SubbandPmi;
      }
      internal set
      {
        m_rank2SubbandPmi = value;
      }
    }

    private short m_rank2WidebandCqiSnrCw0 = default(short);
    public short Rank2WidebandCqiSnrCw0
    {
      get { return m_rank2WidebandCqiSnrCw0; }
      internal set
      {
        m_rank2WidebandCqiSnrCw0 = value;
      }
    }

    private short m_rank2WidebandCqiSnrCw1 = default(short);
    public short Rank2WidebandCqiSnrCw1
    {
      get { return m_rank2WidebandCqiSnrCw1; }
      internal set
      {
        m_rank2WidebandCqiSnrCw1 = value;
      }
    }

    private ReadOnlyCollection<short> m_rank2SubbandCqiSnrCw0 = default(ReadOnlyCollection<short>);
    public ReadOnlyCollection<short> Rank2SubbandCqiSnrCw0
    {
      get
      {
        if (m_rank2SubbandCqiSnrCw0 == null)
        {
          m_rank2SubbandCqiSnrCw0 = new ReadOnlyCollection<short>(new List<short>());
        }
        return m_rank2SubbandCqiSnrCw0;
      }
      internal set
      {
        m_rank2SubbandCqiSnrCw0 = value;
      }
    }

    private ReadOnlyCollection<short> m_rank2SubbandCqiSnrCw1 = default(ReadOnlyCollection<short>);
    public ReadOnlyCollection<short> Rank2SubbandCqiSnrCw1
    {
      get
      {
        if (m_rank2SubbandCqiSnrCw1 == null)
        {
          m_rank2SubbandCqiSnrCw1 = new ReadOnlyCollection<short>(new List<short>());
        }
        return m_rank2SubbandCqiSnrCw1;
      }
      internal set
      {
        m_rank2SubbandCqiSnrCw1 = value;
      }
    }

    private byte m_rank1WidebandCqi = default(byte);
    public byte Rank1WidebandCqi
    {
      get { return m_rank1WidebandCqi; }
      internal set
      {
        m_rank1WidebandCqi = value;
      }
    }

    private ReadOnlyCollection<byte> m_rank1SubbandCqi = default(ReadOnlyCollection<byte>);
    public ReadOnlyCollection<byte> Rank1SubbandCqi
    {
      get
      {
        if (m_rank1SubbandCqi == null)
        {
          m_rank1SubbandCqi = new ReadOnlyCollection<byte>(new List<byte>());
        }
        return m_rank1SubbandCqi;
      }
      internal set
      {
        m_rank1SubbandCqi = value;
      }
    }

    private byte m_rank1WidebandPmi = default(byte);
    public byte Rank1WidebandPmi
    {
      get { return m_rank1WidebandPmi; }
      internal set
      {
        m_rank1WidebandPmi = value;
      }
    }

    private ReadOnlyCollection<byte> m_rank1SubbandPmi = default(ReadOnlyCollection<byte>);
    public ReadOnlyCollection<byte> Rank1SubbandPmi
    {
      get
      {
        if (m_rank1SubbandPmi == null)
        {
          m_rank1SubbandPmi = new ReadOnlyCollection<byte>(new List<byte>());
        }
        return m_rank1SubbandPmi;
      }
      internal set
      {
        m_rank1SubbandPmi = value;
      }
    }

    private short m_rank1WidebandCqiSnr = default(short);
    public short Rank1WidebandCqiSnr
    {
      get { return m_rank1WidebandCqiSnr; }
      internal set
      {
        m_rank1WidebandCqiSnr = value;
      }
    }

    private ReadOnlyCollection<short> m_rank1SubbandCqiSnr = default(ReadOnlyCollection<short>);
    public ReadOnlyCollection<short> Rank1SubbandCqiSnr
    {
      get
      {
        if (m_rank1SubbandCqiSnr == null)
        {
          m_rank1SubbandCqiSnr = new ReadOnlyCollection<short>(new List<short>());
        }
        return m_rank1SubbandCqiSnr;
      }
      internal set
      {
        m_rank1SubbandCqiSnr = value;
      }
    }
    #endregion

    #region Methods

    /// <summary>Decodes the IePeriodicCqiInformation message.</summary>
    /// <param name="frame">The data frame to decode.</param>
    /// <param name="cursor">The cursor position within the data frame.</param>
    /// <param name="context">The context of the decoder.</param>
    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      Sfn = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      if (Sfn > 1023)
      {
        context.AddRangeFaultWarning("'Sfn' field contains an invalid value.", Sfn, "Should be less than or equal to 1,023.", cursor.BitPosition - 16, (cursor.BitPosition - 1));
      }
      SubFn = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      if (SubFn > 9)
      {
        context.AddRangeFaultWarning("'SubFn' field contains an invalid value.", SubFn, "Should be less than or equal to 9.", cursor.BitPosition - 16, (cursor.BitPosition - 1));
      }
      CurrentReportType = (NORRIRA.Decoder.Messages.HiSilicon.CurrentReportType)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
      CqiMode = (NORRIRA.Decoder.Messages.HiSilicon.PeriodicCqiMode)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
      CqiReportPeriod = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

      LabelLength = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      BandwidthPartNumber = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      UsK = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      UsMRI = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      RankIndicator = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      if (RankIndicator < 1 || RankIndicator > 2)
      {
        context.AddRangeFaultWarning("'RankIndicator' field contains an invalid value.", RankIndicator, "Should be between 1 and 2 (inclusive).", cursor.BitPosition - 16, (cursor.BitPosition - 1));
      }

      Rank2WidebandCqiCw0 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      Rank2WidebandCqiCw1 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      {
        var cqis = new List<byte>(25);
        for (int i = 0; i < 25; i++)
        {
          {
            cqis.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
          }
        }
        Rank2SubbandCqiCw0 = new ReadOnlyCollection<byte>(cqis);
      }
      {
        var cqis = new List<byte>(25);
        for (int i = 0; i < 25; i++)
        {
          {
            cqis.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
          }
        }
        Rank2SubbandCqiCw1 = new ReadOnlyCollection<byte>(cqis);
      }
      Rank2WidebandPmi = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      {
        var pmis = new List<byte>(25);
        for (int i = 0; i < 25; i++)
        {
          {
            pmis.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
          }
        }
        Rank2SubbandPmi = new ReadOnlyCollection<byte>(pmis);
      }
      Rank2WidebandCqiSnrCw0 = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
      Rank2WidebandCqiSnrCw1 = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
      {
        var cqis = new List<short>(25);
        for (int i = 0; i < 25; i++)
        {
          {
            cqis.Add(NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
          }
        }
        Rank2SubbandCqiSnrCw0 = new ReadOnlyCollection<short>(cqis);
      }
      {
        var cqis = new List<short>(25);
        for (int i = 0; i < 25; i++)
        {
          {
            cqis.Add(NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
          }
        }
        Rank2SubbandCqiSnrCw1 = new ReadOnlyCollection<short>(cqis);
      }
      Rank1WidebandCqi = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      {
        var cqis = new List<byte>(25);
        for (int i = 0; i < 25; i++)
        {
          {
            cqis.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
          }
        }
        Rank1SubbandCqi = new ReadOnlyCollection<byte>(cqis);
      }
      Rank1WidebandPmi = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      {
        var pmis = new List<byte>(25);
        for (int i = 0; i < 25; i++)
        {
          {
            pmis.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
          }
        }
        Rank1SubbandPmi = new ReadOnlyCollection<byte>(pmis);
      }
      Rank1WidebandCqiSnr = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
      {
        var cqis = new List<short>(25);
        for (int i = 0; i < 25; i++)
        {
          {
            cqis.Add(NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
          }
        }
        Rank1SubbandCqiSnr = new ReadOnlyCollection<short>(cqis);
      }
      cursor.Move(16);
      return;
    }
    #endregion
  }
}
