#region Using Directives

using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;

#endregion
 
namespace NORRIRA.Decoder.Messages.BraneNia
{
  #region Information Element Declaration
  /// <summary>Represents a TvpRatscchAmrConfigReqThrHystType2 used within the binary stream.</summary>
  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType2
  {
    #region Members

    private byte jh;
    /// <summary>Hyst_c</summary>
    /// <remarks>
    /// HYPOTHESIS
    /// SIZE = (1)
    /// </remarks>
    public byte Hyst_C
    {
      get { return jh; }
      internal set { jh = value; }
    }
    #endregion
    #region Members

    private byte ji;
    /// <summary>Thresh3</summary>
    /// <remarks>
    /// HYPOTHESIS
    /// SIZE = (6)
    /// </remarks>
    public byte Thresh3
    {
      get { return ji; }
      internal set { ji = value; }
    }
    #endregion
    #region Members

    private byte jj;
    /// <summary>Thresh2</summary>
    /// <remarks>
    /// HYPOTHESIS
    /// SIZE = (6)
    /// </remarks>
    public byte Thresh2
    {
      get { return jj; }
      internal set { jj = value; }
    }
    #endregion
    #region Members

    private byte jk;
    /// <summary>Thresh1</summary>
    /// <remarks>
    /// HYPOTHESIS
    /// SIZE = (6)
    /// </remarks>
    public byte Thresh1
    {
      get { return jk; }
      internal set { jk = value; }
    }
    #endregion
    #region Methods
    #region Decode
    /// <summary>Decodes binary data occurring in the data frame at the position of the cursor and places the extracted data into the properties of this instance.</summary>
    /// <param name="frame">The frame being decoded that contains the data for the message being decoded.</param>
    /// <param name="cursor">The cursor to decode from that points to the location in the frame's data.</param>
    /// <param name="context">Used to pass additional external context information to the message decoders.</param>
    /// <param name="lowest20Bits">Decoded four bytes value by the message.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, uint lowest20Bits)
    {
      // Perform decoding.
Hyst_C = (byte)((lowest20Bits >> 18) & 0x3);
      Thresh3 = (byte)((lowest20Bits >> 12) & 0x3F);
      Thresh2 = (byte)((lowest20Bits >> 6) & 0x3F);
      Thresh1 = (byte)(lowest20Bits & 0x3F);      
    }
    #endregion
    #region Constructors

    /// <summary>Initializes a new message or information element instance.</summary>
    public IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType2()
    {
      // Perform any additional construction.
    }
    #endregion
    #endregion
  }
  #endregion
}
