using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  /// <summary>Auto generated tag class for the SMS Write protocol data unit (PDU).</summary>
  /// <remarks>This class should not be edited directly since all changes will be overwritten. Please read the README.txt file associated with this project for instructions on how to update.</remarks>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, Message(MessageIdentity.QualcommSmsWriteResponse), DisplayName("SMS Write"), ParentMessage((byte) 84, typeof (QualcommDiagnosticsResponseMessage)), MessagePath("Mode Reports;MTU CDMA")]
  public class QualcommSmsWriteResponse : QualcommDiagnosticsResponseMessage
  {
    /// <summary>The actual method used to attempt to identify the message</summary>
    /// <param name="manager">the manager in use so it's possible to identify sub messages</param>
    /// <param name="cursor">the current position within the Frame</param>
    /// <param name="data">the actual data to identify against</param>
    /// <param name="context">extra context used to help identify the message</param>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return (Message) DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommSmsWriteResponse));
    }

    /// <summary>The actual method used to create the message</summary>
    /// <param name="identity">the identity as returned from the IdentifyMessage</param>
    /// <param name="data">the actual data for this message</param>
    /// <returns>the instantiated message instance</returns>
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new QualcommSmsWriteResponse(identity, data);
    }

    /// <summary>The default constructor used to actually create the message</summary>
    /// <param name="identity">the identity as returned from the IdentifyMessage</param>
    /// <param name="data">the actual data for this message</param>
    protected QualcommSmsWriteResponse(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    /// <summary>Runtime method used to decode the message when required</summary>
    /// <param name="frame">the data frame to use to decode the message</param>
    /// <param name="cursor">the attached cursor to keep track of the progress during the decoding</param>
    /// <param name="context">will NOT contain context information while decoding</param>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
    }
  }
}
