using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  /// <summary>Auto generated tag class for the NORRIRA BLER Target Set Request protocol data unit (PDU).</summary>
  /// <remarks>This class should not be edited directly since all changes will be overwritten. Please read the README.txt file associated with this project for instructions on how to update.</remarks>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, ParentMessage(new ushort[] { (ushort) 252, (ushort) 776 }, typeof (QualcommDiagnosticsSubsystemRequestMessage)), Message(MessageIdentity.QualcommNorriraBlerTargetSetRequest), DisplayName("NORRIRA BLER Target Set Request"), MessagePath("Debug;Qualcomm;NORRIRA")]
  public class QualcommNorriraBlerTargetSetRequest : QualcommDiagnosticsSubsystemRequestMessage
  {
    //the actual private variables for each field of the tag class
    private IeBLER_TARGET blerTarget;

    /// <summary>Indicates whether this is a consider as an internal message</summary>
    public override bool Internal
    {
      get { return true; }
    }

    /// <summary>The actual method used to attempt to identify the message</summary>
    /// <param name="manager">the manager in use so it's possible to identify sub messages</param>
    /// <param name="cursor">the current position within the Frame</param>
    /// <param name="data">the actual data to identify against</param>
    /// <param name="context">extra context used to help identify the message</param>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return (Message) DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommNorriraBlerTargetSetRequest));
    }

    /// <summary>The actual method used to create the message</summary>
    /// <param name="identity">the identity as returned from the IdentifyMessage</param>
    /// <param name="data">the actual data for this message</param>
    /// <returns>the instantiated message instance</returns>
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new QualcommNorriraBlerTargetSetRequest(identity, data);
    }

    /// <summary>The default constructor used to actually create the message</summary>
    /// <param name="identity">the identity as returned from the IdentifyMessage</param>
    /// <param name="data">the actual data for this message</param>
    protected QualcommNorriraBlerTargetSetRequest(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    /// <summary> BLER Target</summary>
    public IeBLER_TARGET BlerTarget
    {
      get
      {
        return this.blerTarget;
      }
      internal set
      {
        this.blerTarget = value;
      }
    }

    /// <summary>Runtime method used to decode the message when required</summary>
    /// <param name="frame">the data frame to use to decode the message</param>
    /// <param name="cursor">the attached cursor to keep track of the progress during the decoding</param>
    /// <param name="context">will NOT contain context information while decoding</param>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      IeBLER_TARGET ieBlerTarget = new IeBLER_TARGET();
      ieBlerTarget.Decode(frame, cursor, context);
      this.BlerTarget = ieBlerTarget;
    }
  }
}
