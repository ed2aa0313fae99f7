namespace NORRIRA.Decoder.Messages.BraneNia
{

  using System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.CodeDom.Compiler;



  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IePhyInformation
  {

    #region Properties

    public byte Length
    {
      get
      {
        return m_Length;;
      }
      internal set
      {
        m_Length = value;
      }
    }

    public byte AgValue
    {
      get
      {
        return m_AgValue;;
      }
      internal set
      {
        m_AgValue = value;
      }
    }

    public byte AgScope
    {
      get
      {
        return m_AgScope;;
      }
      internal set
      {
        m_AgScope = value;
      }
    }

    public ushort ErntiDetected
    {
      get
      {
        return m_ErntiDetected;;
      }
      internal set
      {
        m_ErntiDetected = value;
      }
    }

    public byte NumberOfErgchConfiguredCells
    {
      get
      {
        return m_NumberOfErgchConfiguredCells;;
      }
      internal set
      {
        m_NumberOfErgchConfiguredCells = value;
      }
    }

    public byte NumberOfEhichConfiguredCells
    {
      get
      {
        return m_NumberOfEhichConfiguredCells;;
      }
      internal set
      {
        m_NumberOfEhichConfiguredCells = value;
      }
    }

    public ReadOnlyCollection<byte> RGList
    {
      get
      {
        if(m_rGList == null)
        {
          this.m_rGList = new ReadOnlyCollection<byte>(new List<byte>());
        }
        return m_rGList;
      }
      internal set
      {
        m_rGList = value;
      }
    }

    public ReadOnlyCollection<byte> HIList
    {
      get
      {
        if(m_hIList == null)
        {
          this.m_hIList = new ReadOnlyCollection<byte>(new List<byte>());
        }
        return m_hIList;
      }
      internal set
      {
        m_hIList = value;
      }
    }

    #endregion Properties


    #region Public methods

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.AgValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.AgScope = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.ErntiDetected = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
      this.NumberOfErgchConfiguredCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.NumberOfEhichConfiguredCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

      int capacity = NumberOfErgchConfiguredCells;
      if(capacity > 256)
      {
        capacity = 256;
      }
      List<byte> bytes = new List<byte>(capacity);
      for(int i = 0; i < 256 && i < NumberOfErgchConfiguredCells; i++)
      {
        bytes.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
      }

      RGList = new ReadOnlyCollection<byte>(bytes);

      int size = NumberOfEhichConfiguredCells;
      if(size > 256)
      {
        size = 256;
      }
      List<byte> list1 = new List<byte>(size);
      for(int i = 0; i < 256 && i < NumberOfEhichConfiguredCells; i++)
      {
        list1.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
      }

      HIList = new ReadOnlyCollection<byte>(list1);
    }

    #endregion Public methods

    #region Private variables and constants

    private ReadOnlyCollection<byte> m_rGList;
    private ReadOnlyCollection<byte> m_hIList;
    private byte m_Length;
    private byte m_AgValue;
    private byte m_AgScope;
    private ushort m_ErntiDetected;
    private byte m_NumberOfErgchConfiguredCells;
    private byte m_NumberOfEhichConfiguredCells;


    #endregion Private variables
  }
}
