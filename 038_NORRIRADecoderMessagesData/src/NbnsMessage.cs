using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Data
{
  [Serializable]
  [MessageAttribute(521)]
  [ParentMessageAttribute(137, typeof(UdpMessage))]
  [DisplayName("NBNS Message")]
  [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
  public class NbnsMessage : UdpMessage
  {
    static protected new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(NbnsMessage));
    }

    static protected new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new NbnsMessage(identity, data);
    }

    protected NbnsMessage(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }

    #region "IE Accessors"

    private IeNBNSHeader nbnsHeader;
    /// <summary> Access message element: NBNSHeader
    /// </summary>
    public IeNBNSHeader NBNSHeader 
    {
      get {
        return nbnsHeader;
      }
      
      internal set {
        
        nbnsHeader = value;
      }
    }

    private IeShowIfMessageIsTruncated showIfMessageIsTruncated;
    public IeShowIfMessageIsTruncated ShowIfMessageIsTruncated 
    {
      get {
        return showIfMessageIsTruncated;
      }
      
      internal set {
        
        showIfMessageIsTruncated = value;
      }
    }

    #endregion
    #region "Channel Type and Direction"

    public override IPSnifferMessageType MessageType
    {
      get { return IPSnifferMessageType.Nbns; }
    }

    #endregion
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);	

      var ieNBNSHeader = new IeNBNSHeader();
      ieNBNSHeader.Decode(frame, cursor, context);
      NBNSHeader = ieNBNSHeader;

      var ieShowIfMessageIsTruncated = new IeShowIfMessageIsTruncated();
      ieShowIfMessageIsTruncated.Decode(frame, cursor, context);
      ShowIfMessageIsTruncated = ieShowIfMessageIsTruncated;
    }
  }
}
