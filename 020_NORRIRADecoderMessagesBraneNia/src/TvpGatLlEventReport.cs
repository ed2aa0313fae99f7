#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;

#endregion
 
namespace NORRIRA.Decoder.Messages.BraneNia
{
  #region Message Declaration
  /// <summary>Represents a TvpGatLLEventReport in the binary stream.</summary>
  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [ParentMessage(831, typeof(TvpMessage))]
  [MessageAttribute(MessageIdentity.TvpGatLLEventReport)]
  [DisplayName("GAT LL Event Report")]
  public class TvpGatLLEventReport :
    TvpMessage
  {
#pragma warning disable 169
#pragma warning restore 169
    #endregion
    #region Members

#pragma warning disable 169
    #endregion
    #region Message Factory Methods
    #region IdentifyMessage

    /// <summary>Identifies a TvpGatLLEventReport message that occurs within a certain frame's data.</summary>
    /// <param name="manager">Manages the identification and categorization of messages being decoded.</param>
    /// <param name="cursor">Tracks where in the frame's data to identify the message.</param>
    /// <param name="data">The frame instance being decoded that contains data of the message being identified.</param>
    /// <param name="context">Used to pass additional external context information to the message decoders.</param>
    /// <returns>A TvpGatLLEventReport message that exists in the binary frame data, otherwise null.</returns>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpGatLLEventReport));
    }
    
    #endregion
    #region CreateMessage

    /// <summary>Creates a TvpGatLLEventReport message instance from the specified identity and binary data.</summary>
    /// <param name="identity">The identity to assign to the newly created message.</param>
    /// <param name="data">Binary data that compliments the identity of the message.</param>
    /// <returns>A new instance of the TvpGatLLEventReport message.</returns>
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new TvpGatLLEventReport(identity, data);
    }
    
    #endregion
    #endregion

    #region Constructors

    /// <summary>Constructs a TvpGatLLEventReport message instance.</summary>
    /// <param name="identity">The identity of the message that is being constructed.</param>
    /// <param name="data">The binary data that compliments the identity of the message being constructed.</param>
    protected TvpGatLLEventReport(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
      // Do nothing.
    }

    #endregion
    #region Names

    /// <summary>Name of the lower layer cause parameter.</summary>
    /// <remarks>FWD_OBJECT_LINK</remarks>
    /// <remarks>SIZE = (1..1)</remarks>
    /// <remarks>ASN_1_TYPE = (_HELPER_CELL_XXXLL_CAUSE_)</remarks>
    private IeTvpLLCause ip;
    #endregion
    #region Properties

    ///<summary>Lower layer cause parameter (TLV T 0) TvpLLCause</summary>
    ///<remarks>
    /// FWD_OBJECT_LINK
    /// SIZE = (1..1)
    /// ASN_1_TYPE = (_HELPER_CELL_XXXLL_CAUSE_)
    ///</remarks>
    public IeTvpLLCause OptionalllCause
    {
      get 
      {
#pragma warning disable 162
        return ip; 
      }
      internal set
      {
        ip = value;
      }
#pragma warning restore 162
    }
    /// <summary>Name of the IP cause parameter.</summary>
    /// <remarks>FWD_OBJECT_LINK</remarks>
    /// <remarks>SIZE = (1..1)</remarks>
    /// <remarks>ASN_1_TYPE = (_USER_PLANE_EVNT_HIP_IPSEC_)</remarks>
    private IeTvpIPCause iq;
    #endregion
    #region Properties

    ///<summary>IP cause parameter (TLV T 1) TvpIPCause</summary>
    ///<remarks>
    /// FWD_OBJECT_LINK
    /// SIZE = (1..1)
    /// ASN_1_TYPE = (_USER_PLANE_EVNT_HIP_IPSEC_)
    ///</remarks>
    public IeTvpIPCause OptionalipCause
    {
      get 
      {
#pragma warning disable 162
        return iq; 
      }
      internal set
      {
        iq = value;
      }
#pragma warning restore 162
    }
    #endregion

    #region Overrides
    /// <summary>Decodes binary data occurring in the data frame at the position of the cursor and places the extracted data into the properties of this instance.</summary>
    /// <param name="frame">The frame being decoded that contains the data for this message.</param>
    /// <param name="cursor">The cursor to decode from that points to the location in the frame's data.</param>
    /// <param name="context">Used to pass additional external context information to the message decoders.</param> 
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // Decode our base message's parameters (if any).
      base.DecodeMessage(frame, cursor, context);

      // Process TLVs in this loop.
      bool exitCondition = false;
      do
      {
        if (this.OptionalllCause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8,   0)) 
        { 
          // Set item property.
          IeTvpLLCause optionalllCause;

          // Parameter name: LL-CAUSE
          optionalllCause = new IeTvpLLCause();

          // Decode, then add to the message's collection.
          optionalllCause.Decode(frame, cursor, context);
          this.OptionalllCause = optionalllCause;

         continue; 
       }
        if (this.OptionalipCause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8,   1)) 
        { 
          // Set item property.
          IeTvpIPCause optionalipCause;

          // Parameter name: IP-CAUSE
          optionalipCause = new IeTvpIPCause();

          // Decode, then add to the message's collection.
          optionalipCause.Decode(frame, cursor, context);
          this.OptionalipCause = optionalipCause;

         continue; 
       }
        exitCondition = true;
      } while (!exitCondition);
    }
    #endregion
  }
}
