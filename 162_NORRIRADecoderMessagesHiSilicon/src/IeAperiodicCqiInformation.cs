namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// Encapsulate aperiodic CQI info
    /// </summary>
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAperiodicCqiInformation
    {
        /// <summary>
        /// SFN 
        /// </summary>
        private UInt16 m_sfn;
        /// <summary>
        /// Sub FN 
        /// </summary>
        private UInt16 m_subFn;

        /// <summary>
        /// Aperiodic CQI mode
        /// </summary>
        private AperiodicCqiMode m_cqiMode;

        /// <summary>
        /// rank indicator 
        /// </summary>
        private UInt16 m_rankIndicator;

        /// <summary>
        /// wideband CQI content with rank2 codeword0
        /// </summary>
        private Byte m_rank2WidebandCqiCw0;

        /// <summary>
        /// wideband CQI content with rank2 codeword1
        /// </summary>
        private Byte m_rank2WidebandCqiCw1;

        /// <summary>
        /// Subband cqi content with rank2 codeword0
        /// </summary>
        private ReadOnlyCollection<byte> m_rank2SubbandCqiCw0;

        /// <summary>
        /// Subband cqi content with rank2 codeword1
        /// </summary>
        private ReadOnlyCollection<byte> m_rank2SubbandCqiCw1;

        /// <summary>
        /// Wideband pmi content with rank2
        /// </summary>
        private Byte m_rank2WidebandPmi;

        /// <summary>
        /// Subband pmi index for rank2
        /// </summary>
        private ReadOnlyCollection<byte> m_rank2SubbandPmi;

        /// <summary>
        /// Rank2 wideband Snr of code word0
        /// </summary>
        private Int16 m_rank2WidebandCqiSnrCw0;

        /// <summary>
        /// Rank2 wideband snr of code word1
        /// </summary>
        private Int16 m_rank2WidebandCqiSnrCw1;

        /// <summary>
        /// Rank2 subband snr of code word0
        /// </summary>
        private ReadOnlyCollection<Int16> m_rank2SubbandCqiSnrCw0;

        /// <summary>
        /// Rank2 subband snr of code word1
        /// </summary>
        private ReadOnlyCollection<Int16> m_rank2SubbandCqiSnrCw1;

        /// <summary>
        /// Wideband CQI content
        /// </summary>
        private Byte m_rank1WidebandCqi;

        /// <summary>
        /// Subband cqi index 
        /// </summary>
        private ReadOnlyCollection<byte> m_rank1SubbandCqi;

        /// <summary>
        /// widerband pmi content with rank 1
        /// </summary>
        private Byte m_rank1WidebandPmi;

        /// <summary>
        /// Subband pmi index for rank 1
        /// </summary>
        private ReadOnlyCollection<byte> m_rank1SubbandPmi;

        /// <summary>
        /// Rank1 wideband CQI SNR.
        /// </summary>
        private Int16 m_rank1WidebandCqiSnr;

        /// <summary>
        /// Rank1 subband CQI SNR
        /// </summary>
        private ReadOnlyCollection<Int16> m_rank1SubbandCqiSnr;

        /// <summary>
        /// CI
        /// </summary>
        private UInt16 m_combinatorialIndex;

    /// <summary>
    /// Gets or sets frame number.
    /// </summary>
    public UInt16 Sfn
    {
      get
      {
        return this.m_sfn;
      }

      internal set
      {
        this.m_sfn = value;
      }
    }

    /// <summary>
    /// Gets or sets the sub frame number.
    /// </summary>
    public UInt16 SubFn
    {
      get
      {
        return this.m_subFn;
      }

      internal set
      {
        this.m_subFn = value;
      }
    }

    /// <summary>
    /// Gets or sets the CQI mode
    /// </summary>
    public AperiodicCqiMode CqiMode
    {
      get
      {
        return this.m_cqiMode;
      }

      internal set
      {
        this.m_cqiMode = value;
      }
    }

    /// <summary>
    /// Gets or sets the rank indicator.
    /// </summary>
    public UInt16 RankIndicator
    {
      get
      {
        return this.m_rankIndicator;
      }

      internal set
      {
        this.m_rankIndicator = value;
      }
    }

    /// <summary>
    /// Gets or sets the rank2 wideband CQI content of CW 0.
    /// </summary>
    public Byte Rank2WidebandCqiCw0
    {
      get
      {
        return this.m_rank2WidebandCqiCw0;
      }

      internal set
      {
        this.m_rank2WidebandCqiCw0 = value;
      }
    }

    /// <summary>
    /// Gets or sets the rank2 wideband CQI content of CW 1.
    /// </summary>
    public Byte Rank2WidebandCqiCw1
    {
      get
      {
        return this.m_rank2WidebandCqiCw1;
      }

      internal set
      {
        this.m_rank2WidebandCqiCw1 = value;
      }
    }

    /// <summary>
    /// Gets or sets the rank2 subband CQI content of CW 0.
    /// </summary>
    public ReadOnlyCollection<byte> Rank2SubbandCqiCw0
    {
      get
      {
        if (this.m_rank2SubbandCqiCw0 == null)
        {
          this.m_rank2SubbandCqiCw0 = new ReadOnlyCollection<byte>(new List<byte>());
        }

        return this.m_rank2SubbandCqiCw0;
      }

      internal set
      {
        this.m_rank2SubbandCqiCw0 = value;
      }
    }

    /// <summary>
    /// Gets or sets the rank2 subband CQI content of CW 1.
    /// </summary>
    public ReadOnlyCollection<byte> Rank2SubbandCqiCw1
    {
      get
      {
        if (this.m_rank2SubbandCqiCw1 == null)
        {
          this.m_rank2SubbandCqiCw1 = new ReadOnlyCollection<byte>(new List<byte>());
        }

        return this.m_rank2SubbandCqiCw1;
      }

      internal set
      {
        this.m_rank2SubbandCqiCw1 = value;
      }
    }

    /// <summary>
    /// Gets or sets the rank2 wideband CQI content of PMI.
    /// </summary>
    public Byte Rank2WidebandPmi
    {
      get
      {
        return this.m_rank2WidebandPmi;
      }

      internal set
      {
        this.m_rank2WidebandPmi = value;
      }
    }

    /// <summary>
    /// Gets or sets the rank2 subband CQI content of PMI.
    /// </summary>
    public ReadOnlyCollection<byte> Rank2SubbandPmi
    {
      get
      {
        if (this.m_rank2SubbandPmi == null)
        {
          this.m_rank2SubbandPmi = new ReadOnlyCollection<byte>(new List<byte>());
        }

        return this.m_rank2SubbandPmi;
      }

      internal set
      {
        this.m_rank2SubbandPmi = value;
      }
    }

    /// <summary>
    /// Gets or sets the rank2 wideband SNR of CW 0.
    /// </summary>
    public Int16 Rank2WidebandCqiSnrCw0
    {
      get
      {
        return this.m_rank2WidebandCqiSnrCw0;
      }

      internal set
      {
        this.m_rank2WidebandCqiSnrCw0 = value;
      }
    }

    /// <summary>
    /// Gets or sets the rank2 wideband SNR of CW 1.
    /// </summary>
    public Int16 Rank2WidebandCqiSnrCw1
    {
      get
      {
        return this.m_rank2WidebandCqiSnrCw1;
      }

      internal set
      {
        this.m_rank2WidebandCqiSnrCw1 = value;
      }
    }

    /// <summary>
    /// Gets or sets the rank2 subband SNR of CW 0.
    /// </summary>
    public ReadOnlyCollection<short> Rank2SubbandCqiSnrCw0
    {
      get
      {
        if (this.m_rank2SubbandCqiSnrCw0 == null)
        {
          this.m_rank2SubbandCqiSnrCw0 = new ReadOnlyCollection<short>(new List<short>());
        }

        return this.m_rank2SubbandCqiSnrCw0;
      }

      internal set
      {
        this.m_rank2SubbandCqiSnrCw0 = value;
      }
    }

    /// <summary>
    /// Gets or sets the rank2 subband SNR of CW 1.
    /// </summary>
    public ReadOnlyCollection<short> Rank2SubbandCqiSnrCw1
    {
      get
      {
        if (this.m_rank2SubbandCqiSnrCw1 == null)
        {
          this.m_rank2SubbandCqiSnrCw1 = new ReadOnlyCollection<short>(new List<short>());
        }

        return this.m_rank2SubbandCqiSnrCw1;
      }

      internal set
      {
        this.m_rank2SubbandCqiSnrCw1 = value;
      }
    }

    /// <summary>
    /// Gets or sets the rank1 wideband CQI 
    /// </summary>
    public Byte Rank1WidebandCqi
    {
      get
      {
        return this.m_rank1WidebandCqi;
      }

      internal set
      {
        this.m_rank1WidebandCqi = value;
      }
    }

    /// <summary>
    /// Gets or sets the rank1 subband CQI 
    /// </summary>
    public ReadOnlyCollection<byte> Rank1SubbandCqi
    {
      get
      {
        if (this.m_rank1SubbandCqi == null)
        {
          this.m_rank1SubbandCqi = new ReadOnlyCollection<byte>(new List<byte>());
        }

        return this.m_rank1SubbandCqi;
      }

      internal set
      {
        this.m_rank1SubbandCqi = value;
      }
    }

    /// <summary>
    /// Gets or sets the wideband contents overridden by PMI under rank1
    /// </summary>
    public Byte Rank1WidebandPmi
    {
      get
      {
        return this.m_rank1WidebandPmi;
      }

      internal set
      {
        this.m_rank1WidebandPmi = value;
      }
    }

    /// <summary>
    /// Gets or sets the subband cqi index overridden by PMI under rank1
    /// </summary>
    public ReadOnlyCollection<byte> Rank1SubbandPmi
    {
      get
      {
        if (this.m_rank1SubbandPmi == null)
        {
          this.m_rank1SubbandPmi = new ReadOnlyCollection<byte>(new List<byte>());
        }

        return this.m_rank1SubbandPmi;
      }

      internal set
      {
        this.m_rank1SubbandPmi = value;
      }
    }

    /// <summary>
    /// Gets or sets the rank1 widerband CQI SNR
    /// </summary>
    public Int16 Rank1WidebandCqiSnr
    {
      get
      {
        return this.m_rank1WidebandCqiSnr;
      }

      internal set
      {
        this.m_rank1WidebandCqiSnr = value;
      }
    }

    /// <summary>
    /// Gets or sets the rank1 subband CQI SNR.
    /// </summary>
    public ReadOnlyCollection<Int16> Rank1SubbandCqiSnr
    {
      get
      {
        if (this.m_rank1SubbandCqiSnr == null)
        {
          this.m_rank1SubbandCqiSnr = new ReadOnlyCollection<short>(new List<short>());
        }

        return this.m_rank1SubbandCqiSnr;
      }

      internal set
      {
        this.m_rank1SubbandCqiSnr = value;
      }
    }

    /// <summary>
    /// Gets or sets the combinatorial index
    /// </summary>
    public UInt16 CombinatorialIndex
    {
      get
      {
        return this.m_combinatorialIndex;
      }

      internal set
      {
        this.m_combinatorialIndex = value;
      }
    }

    /// <summary>
    /// Perform decoding.
    /// </summary>
    /// <param name="frame">Associated frame.</param>
    /// <param name="cursor">Location within frame.</param>
    /// <param name="context">Decoding context.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      const int MaxRankIndicator = 2;
      const int MaxSubFrameNumber = 9;
      const int MaxSFrameNumber = 1023;

      this.Sfn = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      if (this.Sfn > MaxSFrameNumber)
      {
          context.AddRangeFaultWarning("FN", this.Sfn, "4SLOT, CRT_APERIODIC_CQI, RSP", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
      }

      this.SubFn = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      if (this.SubFn > MaxSubFrameNumber)
      {
          context.AddRangeFaultWarning("Subframe number", this.SubFn, "4SLOT, CRT_APERIODIC_CQI, RSP", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
      }

      this.CqiMode = (AperiodicCqiMode)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

      this.RankIndicator = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      if (this.RankIndicator < 1)
      {
         context.AddRangeFaultWarning("Rank Indicator", this.RankIndicator, "4SLOT, CRT_APERIODIC_CQI, RSP", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
      }
      else if (this.RankIndicator > MaxRankIndicator)
      {
         context.AddRangeFaultWarning("Rank Indicator", this.RankIndicator, "4SLOT, CRT_APERIODIC_CQI, RSP", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
      }

      this.Rank2WidebandCqiCw0 = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));

      this.Rank2WidebandCqiCw1 = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));

      List<byte> listRank2SubbandCqiCw0 = new List<byte>(25);
      for (int index = 0; index < 25; index++)
      {
          listRank2SubbandCqiCw0.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
      }

      // Set the p 4d. rank 2 subband CQI cw0 value
      this.Rank2SubbandCqiCw0 = new ReadOnlyCollection<byte>(listRank2SubbandCqiCw0);

      List<byte> listRank2SubbandCqiCw1 = new List<byte>(25);
      for (int index = 0; index < 25; index++)
      {
          listRank2SubbandCqiCw1.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
      }

      // Set the p 4d. rank 2 subband CQI cw1 value
      this.Rank2SubbandCqiCw1 = new ReadOnlyCollection<byte>(listRank2SubbandCqiCw1);

      this.Rank2WidebandPmi = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));

      List<byte> listRank2SubbandPmi = new List<byte>(25);
      for (int index = 0; index < 25; index++)
      {
        listRank2SubbandPmi.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
      }

      // Set the p 4d. rank 2 subband PMI value
      this.Rank2SubbandPmi = new ReadOnlyCollection<byte>(listRank2SubbandPmi);
      this.Rank2WidebandCqiSnrCw0 = (Int16)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
      this.Rank2WidebandCqiSnrCw1 = (Int16)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

      List<short> listRank2SubbandCqiSnrCw0 = new List<short>(25);
      for (int index = 0; index < 25; index++)
      {
        listRank2SubbandCqiSnrCw0.Add(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
      }

      // Set the P 16b rank 2 subband cqi snr cw0.
      this.Rank2SubbandCqiSnrCw0 = new ReadOnlyCollection<short>(listRank2SubbandCqiSnrCw0);

      List<short> listRank2SubbandCqiSnrCw1 = new List<short>(25);
      for (int index = 0; index < 25; index++)
      {
        listRank2SubbandCqiSnrCw1.Add(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
      }

      // Set the P 16b rank 2 subband cqi snr cw1.
      this.Rank2SubbandCqiSnrCw1 = new ReadOnlyCollection<short>(listRank2SubbandCqiSnrCw1);
      this.Rank1WidebandCqi = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));

      List<byte> listRank1SubbandCqi = new List<byte>(25);
      for (int index = 0; index < 25; index++)
      {
        listRank1SubbandCqi.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
      }

      // Set the rank 1 subband CQI value
      this.Rank1SubbandCqi = new ReadOnlyCollection<byte>(listRank1SubbandCqi);
      this.Rank1WidebandPmi = Convert.ToByte(DataBitConverter.ToByteBigEndian(frame.Data, cursor));

      List<byte> listRank1SubbandPmi = new List<byte>(25);
      for (int index = 0; index < 25; index++)
      {
        listRank1SubbandPmi.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
      }

      // Set the rank 1 subband PMI value
      this.Rank1SubbandPmi = new ReadOnlyCollection<byte>(listRank1SubbandPmi);
      this.Rank1WidebandCqiSnr = (Int16)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

      List<short> listRank1SubbandCqiSnr = new List<short>(25);
      for (int index = 0; index < 25; index++)
      {
        listRank1SubbandCqiSnr.Add(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
      }

      // Set the p 7d. rank 1 subband cqi snr value
      this.Rank1SubbandCqiSnr = new ReadOnlyCollection<short>(listRank1SubbandCqiSnr);

      this.CombinatorialIndex = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
    }
  }
}
