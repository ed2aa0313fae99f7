using System;
using System.Text;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
  /// <summary>
  /// <b>Description: </b><br/>
  /// <br />Info Element: NORRIRA Protocol Cell Configuration 
  /// <p/>
  /// <br /><b>Specification References :</b><br />
  /// <br />Generated from the IDL definition :
  /// <br />CRIM 1/1543-HSD105 470 Rev PB3
  /// <br />“EDGE in EMP”
  /// <br />15 March 2006
  /// <br />Appendix B - NORRIRA Protocol
  /// <br />CRIM 1/1543-HSD105 470 Uen Rev PB3
  /// <br />4.4 Cell Configuration
  /// <br />Page B-13
  /// <br />
  /// <p/>
  /// <b>Length</b><br/>
  /// The length field indicates the length of all information elements following the length field. A length of zero means that no cell configuration is present.
  /// <p/>
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeTvpCellConfiguration
  {
    #region Attributes
    private IeTvpLength1_3 m_ieiLength;
    private object noCellConfiguration;
    private object cellConfiguration;
    #endregion

    #region Properties
    /// <summary>
    /// <b>Description: </b><br/>
    /// <br />This IE contains the length of the IE on bytes.
    /// <p/>
    /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i>Type</i> <br />See definition of type IeTvpLength1_3.
    /// </summary>
    public IeTvpLength1_3 IeiLength
    {
      get { return this.m_ieiLength; }
      internal set { this.m_ieiLength = value; }
    }

    /// <summary>
    /// <b>Description: </b><br/>
    /// <br />Present when the length of the IE is zero.
    /// <p/>
    /// <br /><b>Presence: </b><i>Optional</i> <br />See definition of type IeDummyIE
    /// </summary>
    public IeDummyIE OptionalNoCellConfiguration
    {
      get { return (IeDummyIE)this.noCellConfiguration; }
      internal set { this.noCellConfiguration = value; }
    }

    /// <summary>
    /// <b>Description: </b><br/>
    /// <br />Cell configuration, present when the length of the IE is not zero.
    /// <p/>
    /// <br /><b>Presence: </b><i>Optional</i> <br />See definition of type TagCellConfiguration
    /// </summary>
    public TagCellConfiguration OptionalCellConfiguration
    {
      get { return (TagCellConfiguration)this.cellConfiguration; }
      internal set { this.cellConfiguration = value; }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Decodes the specified data frame.
    /// </summary>
    /// <param name="frame">The data frame.</param>
    /// <param name="cursor">The cursor.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IeTvpLength1_3 ieiLength = new IeTvpLength1_3();
      ieiLength.Decode(frame, cursor, context);
      IeiLength = ieiLength;
      cursor.PushBitLimit((this.IeiLength.Length * 8));
      try
      {
        if (this.IeiLength.Length == 0)
        {
          var noCellConfiguration = new IeDummyIE();
          noCellConfiguration.Decode(frame, cursor, context);
          OptionalNoCellConfiguration = noCellConfiguration;
        }
        else
        {
          TagCellConfiguration cellConfiguration = new TagCellConfiguration();
          cellConfiguration.Decode(frame, cursor, context);
          OptionalCellConfiguration = cellConfiguration;
        }
      }
      finally { cursor.PopBitLimit(); }
    }
    #endregion

    #region CTors
    /// <summary>
    /// Initializes a new instance of the <see cref="IeTvpCellConfiguration"/> class.
    /// </summary>
    public IeTvpCellConfiguration()
    {
    }
    #endregion

    /// <summary>
    /// <b>Description: </b><br/>
    /// <br />Cell configuration data.
    /// <p/>
    /// <br /><b>Specification References :</b><br />
    /// <br />CRIM 1/1543-HSD105 470 Uen Rev PB3
    /// <br />4.4 Cell Configuration
    /// <br />Page B-13
    /// <br />
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagCellConfiguration
    {
      #region Attributes
      private byte m_cBCHChannelTimeslot;
      private byte m_ATT;
      private byte m_BS_AG_BLKS_RES;
      private byte m_CCCH_CONF;
      private byte m_PS_PA_MFRMS;
      private byte m_CELL_RESELECT_HYST;
      private byte m_MS_TXPWR_MAX_CCH;
      private sbyte m_RXLEV_ACCESS_MIN;
      private byte m_CellBarrAccess;
      private byte m_BarredAccessClasses1;
      private byte m_BarredAccessClasses2;
      private byte m_RAColor;
      private byte m_SI13Position;
      private byte m_SI2terPresent;
      private byte m_SI2quaterPosition;
      #endregion

      #region Properties
      /// <summary>
      /// <b>Description: </b>Description is missing
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />
      /// <p/>
      /// </summary>
      public byte CBCHChannelTimeslot
      {
        get
        {
          { return this.m_cBCHChannelTimeslot; }
        }
        internal set
        {
          this.m_cBCHChannelTimeslot = value;
        }
      }

      /// <summary>
      /// <b>Description: </b>Description is missing
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />
      /// <p/>
      /// </summary>
      public byte ATT
      {
        get { return this.m_ATT; }
        internal set { this.m_ATT = value; }
      }

      /// <summary>
      /// <b>Description: </b>Description is missing
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />
      /// <p/>
      /// </summary>
      public byte BS_AG_BLKS_RES
      {
        get
        {
          { return this.m_BS_AG_BLKS_RES; }
        }
        internal set
        {
          this.m_BS_AG_BLKS_RES = value;
        }
      }

      /// <summary>
      /// <b>Description: </b>Description is missing
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />
      /// <p/>
      /// </summary>
      public byte CCCH_CONF
      {
        get { return this.m_CCCH_CONF; }
        internal set
        {
          this.m_CCCH_CONF = value;
        }
      }

      /// <summary>
      /// <b>Description: </b>Description is missing
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />
      /// <p/>
      /// </summary>
      public byte PS_PA_MFRMS
      {
        get
        {
          { return this.m_PS_PA_MFRMS; }
        }
        internal set
        {
          this.m_PS_PA_MFRMS = value;
        }
      }

      /// <summary>
      /// <b>Description: </b>Description is missing
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />
      /// <p/>
      /// </summary>
      public byte CELL_RESELECT_HYST
      {
        get { return this.m_CELL_RESELECT_HYST; }
        internal set { this.m_CELL_RESELECT_HYST = value; }
      }

      /// <summary>
      /// <b>Description: </b>Description is missing
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />
      /// <p/>
      /// </summary>
      public byte MS_TXPWR_MAX_CCH
      {
        get { return this.m_MS_TXPWR_MAX_CCH; }
        internal set { this.m_MS_TXPWR_MAX_CCH = value; }
      }

      /// <summary>
      /// <b>Description: </b>Description is missing
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> char </i> <br />
      /// <p/>
      /// </summary>
      public sbyte RXLEV_ACCESS_MIN
      {
        get
        {
          { return this.m_RXLEV_ACCESS_MIN; }
        }
        internal set { this.m_RXLEV_ACCESS_MIN = value; }
      }

      /// <summary>
      /// <b>Description: </b>Description is missing
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />
      /// <p/>
      /// </summary>
      public byte CellBarrAccess
      {
        get { return this.m_CellBarrAccess; }
        internal set { this.m_CellBarrAccess = value; }
      }

      /// <summary>
      /// <b>Description: </b>Description is missing
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />
      /// <p/>
      /// </summary>
      public byte BarredAccessClasses1
      {
        get { return this.m_BarredAccessClasses1; }
        internal set { this.m_BarredAccessClasses1 = value; }
      }

      /// <summary>
      /// <b>Description: </b>Description is missing
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />
      /// <p/>
      /// </summary>
      public byte BarredAccessClasses2
      {
        get { return this.m_BarredAccessClasses2; }
        internal set { this.m_BarredAccessClasses2 = value; }
      }

      /// <summary>
      /// <b>Description: </b>Description is missing
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />
      /// <p/>
      /// </summary>
      public byte RAColor
      {
        get
        {
          { return this.m_RAColor; }
        }
        internal set
        {
          this.m_RAColor = value;
        }
      }

      /// <summary>
      /// <b>Description: </b>Description is missing
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />
      /// <p/>
      /// </summary>
      public byte SI13Position
      {
        get { return this.m_SI13Position; }
        internal set { this.m_SI13Position = value; }
      }

      /// <summary>
      /// <b>Description: </b>Description is missing
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />
      /// <p/>
      /// </summary>
      public byte SI2terPresent
      {
        get { return this.m_SI2terPresent; }
        internal set { this.m_SI2terPresent = value; }
      }

      /// <summary>
      /// <b>Description: </b>Description is missing
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />
      /// <p/>
      /// </summary>
      public byte SI2quaterPosition
      {
        get
        {
          { return this.m_SI2quaterPosition; }
        }
        internal set { this.m_SI2quaterPosition = value; }
      }
      #endregion

      #region Methods
      /// <summary>
      /// Decodes the specified data frame.
      /// </summary>
      /// <param name="frame">The data frame.</param>
      /// <param name="cursor">The cursor.</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        this.CBCHChannelTimeslot = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.ATT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.BS_AG_BLKS_RES = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.CCCH_CONF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.PS_PA_MFRMS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.CELL_RESELECT_HYST = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.MS_TXPWR_MAX_CCH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.RXLEV_ACCESS_MIN = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        this.CellBarrAccess = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.BarredAccessClasses1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.BarredAccessClasses2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.RAColor = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.SI13Position = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.SI2terPresent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.SI2quaterPosition = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      }
      #endregion

      #region CTors
      /// <summary>
      /// Initializes a new instance of the <see cref="TagCellConfiguration"/> class.
      /// </summary>
      public TagCellConfiguration()
      {

      }
      #endregion
    }
  }
}
