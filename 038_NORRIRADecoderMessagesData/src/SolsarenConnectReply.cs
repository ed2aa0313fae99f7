using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework.MessageIdentification;  
using NORRIRA.IdentityRepository;  
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Data
{
  [Serializable]
  [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
  [ParentMessageAttribute(2, typeof(WtpResultMessage))]
  [MessageAttribute(30978)]
  [DisplayName("SOLSAREN Connect Reply")]
  public class SolsarenConnectReply : WtpResultMessage
  {
    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(SolsarenConnectReply));
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new SolsarenConnectReply(identity, data);
    }


    protected SolsarenConnectReply(MessageIdentity identity, Frame data) : base(identity, data)
    {}


    #region "IE Accessors"

    private IeUIntVar serverSessionId;
    /// <summary> Access message element: ServerSessionId
    /// </summary>
    public IeUIntVar ServerSessionId 
    {
      get {
        return serverSessionId;
      }
      
      internal set {
        
        serverSessionId = value;
      }
    }

    private IeUIntVar capabilitiesLen;
    /// <summary> Access message element: CapabilitiesLen
    /// </summary>
    public IeUIntVar CapabilitiesLen 
    {
      get {
        return capabilitiesLen;
      }
      
      internal set {
        
        capabilitiesLen = value;
      }
    }

    private IeUIntVar headersLen;
    /// <summary> Access message element: HeadersLen
    /// </summary>
    public IeUIntVar HeadersLen 
    {
      get {
        return headersLen;
      }
      
      internal set {
        
        headersLen = value;
      }
    }

    private IeSolsarenCapabilities optionalCapabilities;
    /// <summary> Access message element: OptionalCapabilities
    /// </summary>
    public IeSolsarenCapabilities OptionalCapabilities 
    {
      get {
        return optionalCapabilities;
      }
      
      internal set {
        
        optionalCapabilities = value;
      }
    }

    private IeSolsarenHeaders optionalHeaders;
    /// <summary> Access message element: OptionalHeaders
    /// </summary>
    public IeSolsarenHeaders OptionalHeaders 
    {
      get {
        return optionalHeaders;
      }
      
      internal set {
        
        optionalHeaders = value;
      }
    }

    #endregion
    #region "Channel Type and Direction"
    public override IPSnifferMessageType MessageType
    {
      get { return IPSnifferMessageType.Solsaren; }
    }
    #endregion


    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);	

      IeUIntVar ieServerSessionId = new IeUIntVar();
      ieServerSessionId.Decode(frame, cursor, context);
      ServerSessionId = ieServerSessionId;

      IeUIntVar ieCapabilitiesLen = new IeUIntVar();
      ieCapabilitiesLen.Decode(frame, cursor, context);
      CapabilitiesLen = ieCapabilitiesLen;

      IeUIntVar ieHeadersLen = new IeUIntVar();
      ieHeadersLen.Decode(frame, cursor, context);
      HeadersLen = ieHeadersLen;

      if (CapabilitiesLen.Value > 0)
      {
        var ieOptionalCapabilities = new IeSolsarenCapabilities();
        ieOptionalCapabilities.Decode(frame, cursor, context, CapabilitiesLen.Value);
        OptionalCapabilities = ieOptionalCapabilities;
      }

      if (HeadersLen.Value > 0)
      {
        var ieOptionalHeaders = new IeSolsarenHeaders();
        ieOptionalHeaders.Decode(frame, cursor, context, HeadersLen.Value);
        OptionalHeaders = ieOptionalHeaders;
      }
    }
  }
}
