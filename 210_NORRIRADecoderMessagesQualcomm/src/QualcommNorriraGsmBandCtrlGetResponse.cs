using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  /// <summary>Auto generated tag class for the NORRIRA GSM Band Capability Get Response protocol data unit (PDU).</summary>
  /// <remarks>This class should not be edited directly since all changes will be overwritten. Please read the README.txt file associated with this project for instructions on how to update.</remarks>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, Message(MessageIdentity.QualcommNorriraGsmBandCtrlGetResponse), DisplayName("NORRIRA GSM Band Capability Get Response"), ParentMessage(new ushort[] { (ushort) 252, (ushort) 513 }, typeof (QualcommDiagnosticsSubsystemResponseMessage)), MessagePath("Debug;Qualcomm;NORRIRA")]
  public class QualcommNorriraGsmBandCtrlGetResponse : QualcommDiagnosticsSubsystemResponseMessage
  {
    //the actual private variables for each field of the tag class
    private IeNORRIRA_RESULT_CODE resultCode;
    private IeNORRIRA_GSM_BAND_CAPABILITY defaultCapability;
    private IeNORRIRA_GSM_BAND_CAPABILITY currentCapability;
    private IeNORRIRA_GSM_BAND_CAPABILITY platformCapability;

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
      return (Message) DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommNorriraGsmBandCtrlGetResponse));
    }

    /// <summary>The actual method used to create the message</summary>
    /// <param name="identity">the identity as returned from the IdentifyMessage</param>
    /// <param name="data">the actual data for this message</param>
    /// <returns>the instantiated message instance</returns>
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new QualcommNorriraGsmBandCtrlGetResponse(identity, data);
    }

    /// <summary>The default constructor used to actually create the message</summary>
    /// <param name="identity">the identity as returned from the IdentifyMessage</param>
    /// <param name="data">the actual data for this message</param>
    protected QualcommNorriraGsmBandCtrlGetResponse(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    /// <summary>Gets the Result Code</summary>
    public IeNORRIRA_RESULT_CODE result
    {
      get
      {
        return this.resultCode;
      }
      internal set
      {
        this.resultCode = value;
      }
    }

    /// <summary>Gets the Default</summary>
    public IeNORRIRA_GSM_BAND_CAPABILITY DEFAULT
    {
      get
      {
        return this.defaultCapability;
      }
      internal set
      {
        this.defaultCapability = value;
      }
    }

    /// <summary>Gets the Current</summary>
    public IeNORRIRA_GSM_BAND_CAPABILITY CURRENT
    {
      get
      {
        return this.currentCapability;
      }
      internal set
      {
        this.currentCapability = value;
      }
    }

    /// <summary>Gets the Platform</summary>
    public IeNORRIRA_GSM_BAND_CAPABILITY PLATFORM
    {
      get
      {
        return this.platformCapability;
      }
      internal set
      {
        this.platformCapability = value;
      }
    }

    /// <summary>Runtime method used to decode the message when required</summary>
    /// <param name="frame">the data frame to use to decode the message</param>
    /// <param name="cursor">the attached cursor to keep track of the progress during the decoding</param>
    /// <param name="context">will NOT contain context information while decoding</param>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      IeNORRIRA_RESULT_CODE ieNorriraResultCode = new IeNORRIRA_RESULT_CODE();
      ieNorriraResultCode.Decode(frame, cursor, context);
      this.result = ieNorriraResultCode;
      IeNORRIRA_GSM_BAND_CAPABILITY norriRaGsmBandCapability1 = new IeNORRIRA_GSM_BAND_CAPABILITY();
      norriRaGsmBandCapability1.Decode(frame, cursor, context);
      this.DEFAULT = norriRaGsmBandCapability1;
      IeNORRIRA_GSM_BAND_CAPABILITY norriRaGsmBandCapability2 = new IeNORRIRA_GSM_BAND_CAPABILITY();
      norriRaGsmBandCapability2.Decode(frame, cursor, context);
      this.CURRENT = norriRaGsmBandCapability2;
      IeNORRIRA_GSM_BAND_CAPABILITY norriRaGsmBandCapability3 = new IeNORRIRA_GSM_BAND_CAPABILITY();
      norriRaGsmBandCapability3.Decode(frame, cursor, context);
      this.PLATFORM = norriRaGsmBandCapability3;
    }
  }
}
