namespace NORRIRA.Decoder.Messages.Nokia
{
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using global::NORRIRA.Decoder.Framework;
  using global::NORRIRA.Decoder.Messages.SharedUtility;
  using global::NORRIRA.Decoder.Framework.MessageIdentification;
  using global::NORRIRA.IdentityRepository;

  /// <summary>
  /// Decoder for Nokia Unknown Gmm Message.
  /// </summary>
  /// <acronym>Debug_Data</acronym>
  [global::System.Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(0, typeof(NokiaDebugMessage))]
  [global::NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.Generic_NokiaUnknownGmmMessage)]
  [DisplayName("Unknown GMM Message")]
  [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Debug;Nokia")]
  public class NokiaUnknownGmmMessage : NokiaDebugMessage
  {
    /// <summary>
    /// Contents of unknown gmm message
    /// </summary>
    private IeHexString_8bit unknownContents;

    /// <summary>
    /// Gets a value indicating whether the message is an internal message.
    /// </summary>
    public override bool Internal
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Identifies Unknown Gmm Message
    /// </summary>
    /// <param name="manager">Message identification manager</param>
    /// <param name="cursor">Message cursor</param>
    /// <param name="data">Message to identify</param>
    /// <param name="context">Decoding context</param>
    /// <returns>Decoded message.</returns>
    protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaUnknownGmmMessage));
    }

    /// <summary>
    /// Create Unknown Gmm Message
    /// </summary>
    /// <param name="identity">Message identity</param>
    /// <param name="data">Message to decode</param>
    /// <returns>Decoded message</returns>
    protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
      return new NokiaUnknownGmmMessage(identity, data);
    }

    /// <summary>
    /// Initializes a new instance of the NokiaUnknownGmmMessage class
    /// </summary>
    /// <param name="identity">Message identity</param>
    /// <param name="data">Message to decode</param>
    protected NokiaUnknownGmmMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
      : base(identity, data)
    {
    }

    #region Data
    /// <summary>
    /// Gets or Sets the contents of unknown gmm message. 
    /// </summary>
    public IeHexString_8bit contents
    {
      get
      {
        return this.unknownContents;
      }

      internal set
      {
        this.unknownContents = value;
      }
    }
    #endregion

    /// <summary>
    /// Decodes the Nokia Unknown Message, if is has any.
    /// </summary>
    /// <param name="frame">The underlying data frame containing the response message</param>
    /// <param name="cursor">The read cursor on the underlying data frame</param>
    /// <param name="context">Context of the decoding operation</param>
    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      IeHexString_8bit contents = new IeHexString_8bit();
      contents.Decode(frame, cursor, context, (int)(byte)TraceDataLength);
      this.contents = contents;
    }
  }
}
