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
  /// <br />Info Element: SND Bit Rate Uplink
  /// <p/>
  /// <br /><b>Specification References :</b><br />
  /// <br />Generated from the IDL definition :
  /// <br />OMS 2326_2 K23.7
  /// <br />"Packet Scheduler STD 2.0"
  /// <br />01/12/2008
  /// <br />OMS-WCDMA-NOM-L3-SPEC-2326_2_K23.7
  /// <br />Section 3.3.14  NORRIRA Protocol PDP Table-24
  /// <br />Page 21
  /// <br />
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeSndcpBitrateUl
  {
    #region Attributes
    private byte m_length;
    private UInt16 m_collectionTime;
    private object[] m_optional = new object[1];

    #endregion

    #region Properties
    /// <summary>
    /// <b>Description: </b><br/>
    /// <br />SND Bit Rate UPLINK message length
    /// <p/>
    /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />Range: 0, 10 <p/>
    /// </summary>
    public byte Length
    {
      get { return this.m_length; }
      internal set
      {
        this.m_length = value;
      }
    }

    /// <summary>
    /// <b>Description: </b><br/>
    /// <br />SND Uplink Member collection time
    /// <p/>
    /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />Unit: msec
    /// <p/>
    /// </summary>
    public UInt16 CollectionTime
    {
      get
      {
        { return this.m_collectionTime; }
      }
      internal set
      {
        this.m_collectionTime = value;
      }
    }

    /// <summary>
    /// <b>Description: </b><br/>
    /// <br />This ie is only included if the number of bytes of the Length field is 10.
    /// <p/>
    /// <br /><b>Presence: </b><i>Optional</i> <b>Format: </b><i>Type</i> <br />See definition of type TagCONTAINS_DATA
    /// </summary>
    public TagCONTAINS_DATA OptionalCONTAINS_DATA
    {
      get { return (TagCONTAINS_DATA)this.m_optional[0]; }
      internal set { this.m_optional[0] = value; }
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
      this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.CollectionTime = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
      if (this.Length == 10)
      {
        TagCONTAINS_DATA optionalCONTAINS_DATA = new TagCONTAINS_DATA();
        optionalCONTAINS_DATA.Decode(frame, cursor, context);
        OptionalCONTAINS_DATA = optionalCONTAINS_DATA;
      }
    }
    #endregion

    #region CTors
    /// <summary>
    /// Initializes a new instance of the <see cref="IeSndcpBitrateUl"/> class.
    /// </summary>
    public IeSndcpBitrateUl()
    {
    }
    #endregion
    /// <summary>
    /// <b>Description: </b>Data present when the Length field is 10.
    /// <p/>
    /// <br /><b>Specification References :</b><br />
    /// <br />OMS-WCDMA-NOM-L3-SPEC-2326_2_K23.7
    /// <br />Section 3.3.14  NORRIRA Protocol PDP Table 26
    /// <p/>
    /// <b>Retransmission count (2 bytes)</b>
    /// <p/>
    /// <b>Number of Blocks Nob_TC (2 bytes)</b> Number of Blocks Nob_TC of any Transport Channel Quality Event (E-3A, E-3B or E-Meas) during the Report period. Since only E-1F and E-1I are reportable events in SHO state with EE; Nob_TC is not sent under SHO.
    /// <p/>
    /// <b>Total Number of Bits (4 bytes)</b> Total number of bits in the CRC block.
    /// <p/>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagCONTAINS_DATA
    {
      #region Attributes
      private UInt16 m_nrOfRetrans;
      private UInt16 m_nrOfBlocks;
      private UInt32 m_nrOfBits;
      #endregion

      #region Properties
      /// <summary>
      /// <b>Description: </b><br/>
      /// <br />Retransmission count
      /// <p/>
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />
      /// <p/>
      /// </summary>
      public UInt16 NrOfRetrans
      {
        get
        {
          { return this.m_nrOfRetrans; }
        }
        internal set
        {
          this.m_nrOfRetrans = value;
        }
      }

      /// <summary>
      /// <b>Description: </b>Number of Blocks Nob_TC of any Transport Channel Quality Event (E-3A, E-3B or E-Meas) during the Report period. Since only E-1F and E-1I are reportable events in SHO state with EE; Nob_TC is not sent under SHO. 
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />
      /// <p/>
      /// </summary>
      public UInt16 NrOfBlocks
      {
        get { return this.m_nrOfBlocks; }
        internal set { this.m_nrOfBlocks = value; }
      }

      /// <summary>
      /// <b>Description: </b>Total number of bits in the CRC block. 
      /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />
      /// <p/>
      /// </summary>
      public UInt32 NrOfBits
      {
        get
        {
          { return this.m_nrOfBits; }
        }
        internal set { this.m_nrOfBits = value; }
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
        this.NrOfRetrans = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        this.NrOfBlocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        this.NrOfBits = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
      }
      #endregion

      #region CTors
      /// <summary>
      /// Initializes a new instance of the <see cref="TagCONTAINS_DATA"/> class.
      /// </summary>
      public TagCONTAINS_DATA()
      {
      }
      #endregion
    }
  }
}
