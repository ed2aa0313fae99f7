namespace NORRIRA.Decoder.Messages.BraneNia
{
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using System.CodeDom.Compiler;



  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeConfigReportCiphering
  {

    #region Properties

    /// <summary>
    /// Length.
    /// </summary>
    public byte IeiLength
    {
      get
      {
        return m_IeiLength;;
      }
      internal set
      {
        m_IeiLength = value;
      }
    }

    public TagCONTAINSDATA OptionalCONTAINSDATA
    {
      get
      {
        return m_OptionalCONTAINSDATA;;
      }
      internal set
      {
        m_OptionalCONTAINSDATA = value;
      }
    }

    #endregion Properties

    /// <summary>
    /// Decoding method.
    /// </summary>
    /// <param name="frame"></param>
    /// <param name="cursor"></param>
    /// <param name="context"></param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

      if(IeiLength > 0)
      {
        TagCONTAINSDATA tagCONTAINSDATA1 = new TagCONTAINSDATA();
        tagCONTAINSDATA1.Decode(frame, cursor, context);
        this.OptionalCONTAINSDATA = tagCONTAINSDATA1;
      }


    }

    /// <summary>
    /// Represents and provides methods to decode the TagCONTAINSDATA structure.
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagCONTAINSDATA
    {

      #region Properties

      /// <summary>
      /// CSCipheringMode
      /// </summary>
      public byte CSCipheringMode
      {
        get
        {
          return m_CSCipheringMode;;
        }
        internal set
        {
          m_CSCipheringMode = value;
        }
      }

      /// <summary>
      /// CSCipheringState
      /// </summary>
      public byte CSCipheringState
      {
        get
        {
          return m_CSCipheringState;;
        }
        internal set
        {
          m_CSCipheringState = value;
        }
      }

      /// <summary>
      /// PSCipheringMode
      /// </summary>
      public byte PSCipheringMode
      {
        get
        {
          return m_PSCipheringMode;;
        }
        internal set
        {
          m_PSCipheringMode = value;
        }
      }

      /// <summary>
      /// PSCipheringState
      /// </summary>
      public byte PSCipheringState
      {
        get
        {
          return m_PSCipheringState;;
        }
        internal set
        {
          m_PSCipheringState = value;
        }
      }

    #endregion Properties

      /// <summary>
      /// Decoding method.
      /// </summary>
      /// <param name="frame"></param>
      /// <param name="cursor"></param>
      /// <param name="context"></param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        this.CSCipheringMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.CSCipheringState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.PSCipheringMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.PSCipheringState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      }

      #region Private variables and constants

      private byte m_CSCipheringMode;
      private byte m_CSCipheringState;
      private byte m_PSCipheringMode;
      private byte m_PSCipheringState;


      #endregion Private variables


    }

    #region Private variables and constants

    private byte m_IeiLength;
    private TagCONTAINSDATA m_OptionalCONTAINSDATA;


    #endregion Private variables
  }
}
