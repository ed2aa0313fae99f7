using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  /// <summary>Auto generated tag class for the QChat QSP Ack Reject Message protocol data unit (PDU).</summary>
  /// <remarks>This class should not be edited directly since all changes will be overwritten. Please read the README.txt file associated with this project for instructions on how to update.</remarks>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, Message(MessageIdentity.QualcommQChatQSPAckRejectMessage), ParentMessage(32, typeof (QualcommQChatQSPMessage)), DisplayName("QChat QSP Ack Reject Message")]
  public class QualcommQChatQSPAckRejectMessage : QualcommQChatQSPMessage
  {
    //the actual private variables for each field of the tag class
    private byte aBit;
    private byte location;
    private QChatFailureReason failReason;
    private QualcommQChatQSPAckRejectMessage.TagLocation optionalLocation;

    /// <summary>The actual method used to attempt to identify the message</summary>
    /// <param name="manager">the manager in use so it's possible to identify sub messages</param>
    /// <param name="cursor">the current position within the Frame</param>
    /// <param name="data">the actual data to identify against</param>
    /// <param name="context">extra context used to help identify the message</param>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return (Message) DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommQChatQSPAckRejectMessage));
    }

    /// <summary>The actual method used to create the message</summary>
    /// <param name="identity">the identity as returned from the IdentifyMessage</param>
    /// <param name="data">the actual data for this message</param>
    /// <returns>the instantiated message instance</returns>
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new QualcommQChatQSPAckRejectMessage(identity, data);
    }

    /// <summary>The default constructor used to actually create the message</summary>
    /// <param name="identity">the identity as returned from the IdentifyMessage</param>
    /// <param name="data">the actual data for this message</param>
    protected QualcommQChatQSPAckRejectMessage(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    /// <summary>Gets the A</summary>
    public byte Abit
    {
      get
      {
        return this.aBit;
      }
      internal set
      {
        this.aBit = value;
      }
    }

    /// <summary>Gets the Location</summary>
    public byte Location
    {
      get
      {
        return this.location;
      }
      internal set
      {
        this.location = value;
      }
    }

    /// <summary>Gets the Fail Reason</summary>
    public QChatFailureReason FailReason
    {
      get
      {
        return this.failReason;
      }
      internal set
      {
        this.failReason = value;
      }
    }

    /// <summary>Gets the Optional Location</summary>
    public QualcommQChatQSPAckRejectMessage.TagLocation OptionalLocation
    {
      get
      {
        return this.optionalLocation;
      }
      internal set
      {
        this.optionalLocation = value;
      }
    }

    /// <summary>Runtime method used to decode the message when required</summary>
    /// <param name="frame">the data frame to use to decode the message</param>
    /// <param name="cursor">the attached cursor to keep track of the progress during the decoding</param>
    /// <param name="context">will NOT contain context information while decoding</param>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      this.Abit = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      if ((int) this.Abit == 1)
        cursor.Move(40);
      else
        cursor.Move(16);
      this.Location = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cursor.Move(1);
      this.FailReason = (QChatFailureReason) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
      if ((int) this.Location != 1)
        return;
      QualcommQChatQSPAckRejectMessage.TagLocation tagLocation = new QualcommQChatQSPAckRejectMessage.TagLocation();
      tagLocation.Decode(frame, cursor, context);
      this.OptionalLocation = tagLocation;
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class TagLocation
    {
      //the actual private variables for each field of the tag class
      private QChatLocationType locationType;
      private IeQChatLocation locationDetails;

      /// <summary>Gets the Location Type</summary>
      public QChatLocationType LocationType
      {
        get
        {
          return this.locationType;
        }
        internal set
        {
          this.locationType = value;
        }
      }

      /// <summary>Gets the Location Details</summary>
      public IeQChatLocation LocationDetails
      {
        get
        {
          return this.locationDetails;
        }
        internal set
        {
          this.locationDetails = value;
        }
      }

      /// <summary>Decodes the structure according to the specification</summary>
      /// <param name="frame">the data frame to use to decode the message</param>
      /// <param name="cursor">the attached cursor to keep track of the progress during the decoding</param>
      /// <param name="context">will NOT contain context information while decoding</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        this.LocationType = (QChatLocationType) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        cursor.Move(5);
        IeQChatLocation ieQchatLocation = new IeQChatLocation();
        ieQchatLocation.Decode(frame, cursor, context, this.LocationType);
        this.LocationDetails = ieQchatLocation;
      }
    }
  }
}
