namespace NORRIRA.Decoder.Messages.Nokia
{
  using System.Diagnostics.CodeAnalysis;

  // ------------------------------------------------------------------------
  /// <summary>
  /// Decoder for the Nokia Debug message.
  /// </summary>
  // ------------------------------------------------------------------------
  [System.Serializable]
  [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(0, typeof(NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage))]
  [NORRIRA.Decoder.Framework.MessageIdentification.Message(default(NORRIRA.IdentityRepository.MessageIdentity))]
  [NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Error;Nokia")]
  public class NokiaDebugMessage
  : NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage 
  {
    /// <summary>
    /// Length of Data sent
    /// </summary>
    private short traceDataLength;

    /// <summary>
    /// Gets or sets the length of trace data Length
    /// </summary>
    public short TraceDataLength
    {
      get
      {
        return this.traceDataLength;
      }

      // Only decoding assigns this value.
      private set
      {
        this.traceDataLength = value;
      }
    }

    /// <summary>
    /// Identifies Nokia debug messages.
    /// </summary>
    /// <param name="manager">Message identification manager</param>
    /// <param name="cursor">Message cursor</param>
    /// <param name="frame">Message to identify</param>
    /// <param name="context">Decoding context</param>
    /// <returns>Decoded message.</returns>
    [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed, but signature must be this way")]
    protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      // Always returns null, so this base type never identifies a frame as itself.
      return null;
    }

    /// <summary>
    /// Creates Nokia debug messages.
    /// </summary>
    /// <param name="identity">Message identity</param>
    /// <param name="frame">Message to decode</param>
    /// <returns>Decoded message</returns>
    [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed, but signature must be this way")]
    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
    {
      // Always returns null; only derived types create instances.
      return null;
    }

    /// <summary>
    /// Decodes the Nokia debug response.
    /// </summary>
    /// <exception cref="System.ArgumentException">Thrown if there is any 
    /// problem while decoding the message and message cannot be decoded beyond certain point.
    /// It is thrown when there is no sufficient data to decode. This also positions the
    /// message cursor at the point from where user can try any alternate decoding technique.</exception>
    protected sealed override void DecodeMessage()
    {
      // decode the contents if the message has not already been decoded
      if (false == this.IsDecoded)
      {
        NORRIRA.DataModel.DataFrame dataFrame = this.Frame as NORRIRA.DataModel.DataFrame;
        // The frame must be a DataFrame; otherwise the cast yields null and reading Length throws.
        // Calling the virtual overload lets derived decoders run their own steps.
        DecodeMessage(dataFrame, new NORRIRA.DataModel.Cursor<byte>(dataFrame.Length, false), this.Context);

        // Mark the message as decoded
        this.IsDecoded = true;
      }
    }

    /// <summary>
    /// Decodes the Nokia debug information.
    /// </summary>
    /// <param name="frame">The underlying data frame containing the response message</param>
    /// <param name="cursor">The read cursor on the underlying data frame</param>
    /// <param name="context">Context of the decoding operation</param>
    /// <exception cref="System.ArgumentException">Thrown if the decoding fails.</exception>
    protected internal virtual void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      // Skips a fixed 48-bit (6-byte) header, so the length field is read from bits 48 to 63 of
      // the frame.
      cursor.BitPosition += 48;
      // Big-endian and signed, so bytes 0x01 0x2C give 300, and anything from 0x8000 upward comes
      // out negative.
      this.TraceDataLength = NORRIRA.DataModel.DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
      switch (this.Identity)
      {
        case NORRIRA.IdentityRepository.MessageIdentity.Generic_NokiaDebugMessage:
          // For the generic identity the cursor is rewound to the frame start; for every other
          // identity it stays where the length read left it, and overriding decoders continue from
          // there.
          cursor.BitPosition = 0;
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// Initializes a new instance of the NokiaDebugMessage class.
    /// </summary>
    /// <param name="identity">Message identity</param>
    /// <param name="frame">Message to decode</param>
    protected NokiaDebugMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
      : base(identity, frame)
    {
    }
  }
}
