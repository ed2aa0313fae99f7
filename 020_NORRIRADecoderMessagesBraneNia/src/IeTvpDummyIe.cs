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
  /// <br />This information element contains dummy information element.
  /// <p/>
  /// <br /><b>Specification References :</b><br />
  /// <br />Generated from the IDL definition :
  /// <br />3GPP TS 52.015 V4.0.0 (2001-10)
  /// <br />"R99 BSSAP Layer 3 DTAP Messages Human-Readable Parser Specification"
  /// <br />Section 6.1 BSC-CALL messages
  /// <br />Page 258
  /// <br />
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeTvpDummyIe
  {
    #region Attributes
    private IeTvpLength1_3 m_ieiLength;
    #endregion

    #region Properties
    /// <summary>
    /// <b>Description: </b><br/>
    /// <br />This IE contains the length of the dummy information element.
    /// <p/>
    /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i>Type</i> <br />See definition of type IeTvpLength1_3.
    /// </summary>
    public IeTvpLength1_3 IeiLength
    {
      get { return this.m_ieiLength; }
      internal set { this.m_ieiLength = value; }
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
      }
      finally { cursor.PopBitLimit(); }
    }
    #endregion

    #region CTors
    /// <summary>
    /// Initializes a new instance of the <see cref="IeTvpDummyIe"/> class.
    /// </summary>
    public IeTvpDummyIe()
    {
    }
    #endregion
  }
}
