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
  /// <summary>Represents a SetOfAmrCodecModes_SpeechVersion_1 used within the binary stream.</summary>
  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTvpSetOfAmrCodecModes_SpeechVersion1
  {
    #region Properties

    private byte jf;
    /// <summary>AmrCodecModes</summary>
    public byte AmrCodecModes
    {
      get { return jf; }
      internal set { jf = value; }
    }

    #endregion

    #region Methods
    #region Decode
    /// <summary>Decodes binary data occurring in the data frame at the position of the cursor and places the extracted data into the properties of this instance.</summary>
    /// <param name="frame">The frame being decoded that contains the data for the message being decoded.</param>
    /// <param name="cursor">The cursor to decode from that points to the location in the frame's data.</param>
    /// <param name="context">Used to pass additional external context information to the message decoders.</param>
    /// <param name="amrCodecModes">Decoded single byte value by the message.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte amrCodecModes)
    {
      // Perform decoding.
AmrCodecModes = amrCodecModes;      
    }
    #endregion
    #region Constructors

    /// <summary>Initializes a new message or information element instance.</summary>
    public IeTvpSetOfAmrCodecModes_SpeechVersion1()
    {
      // Perform any additional construction.
    }
    #endregion
    #endregion
  }
  #endregion
}
