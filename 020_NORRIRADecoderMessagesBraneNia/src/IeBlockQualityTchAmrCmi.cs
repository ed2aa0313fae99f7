using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
  /// <br />Info Element: Block Quality.
  /// <p/>
  /// <br /><b>Specification References :</b><br />
  /// <br />Generated from the IDL definition :
  /// <br />CRIM 1/1543-HSD105 470 Rev PB3
  /// <br />“EDGE in EMP”
  /// <br />15 March 2006
  /// <br />Appendix B - NORRIRA Protocol
  /// <br />CRIM 1/1543-HSD105 470 Uen Rev PB3
  /// <br />Section B.3.4  NORRIRA Protocol Layer 3 group (3B)  Page B-8
  /// <br />
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeBlockQualityTchAmrCmi
  {
    #region Attributes
    private ReadOnlyCollection<TvpAmrCodecMode> m_codecModeArray;
    private byte m_length;
    #endregion

    #region Properties
    /// <summary>
    /// <b>Description: </b><br/>
    /// <br />length of information element
    /// <p/>
    /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i> uint </i> <br />Range: 0, 12 <p/>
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
    /// <br />For TCH FR AMR calls, the SendSpeech execution time contains codec mode information on CAs 1 to 24 (1 nibble per CA, starting with CA1 at the least significant nibble). For TCH 4.8 SNA calls, the SendSpeech execution time contains codec mode information on the indices of the BL column in the SNA matrix (12 BLs x 2 nibbles per BL, starting with BL1 at the least significant nibble).
    /// <p/>
    /// <br /><b>Presence: </b><i>Mandatory</i> <b>Format: </b><i>uint </i> <br />Array Length: 24 <br />See definition of type TvpAmrCodecMode
    /// </summary>
    public ReadOnlyCollection<TvpAmrCodecMode> codecModeArray
    {
      get
      {
        if (m_codecModeArray == null)
        {
          m_codecModeArray = new ReadOnlyCollection<TvpAmrCodecMode>(new List<TvpAmrCodecMode>());
        }
        return this.m_codecModeArray;
      }
      internal set { this.m_codecModeArray = value; }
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
      List<TvpAmrCodecMode> m_codecModeArrayTemp = new List<TvpAmrCodecMode>(24);
      for (int i = 0; i < 24; ++i)
      {
        TvpAmrCodecMode temp = (TvpAmrCodecMode)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        m_codecModeArrayTemp.Add(temp);
      }
      this.codecModeArray = new ReadOnlyCollection<TvpAmrCodecMode>(m_codecModeArrayTemp);
    }
    #endregion

    #region CTors
    /// <summary>
    /// Initializes a new instance of the <see cref="IeBlockQualityTchAmrCmi"/> class.
    /// </summary>
    public IeBlockQualityTchAmrCmi()
    {
    }
    #endregion
  }
}
