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
  /// <summary>Represents a TvpGatRcEventReport in the binary stream.</summary>
  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [ParentMessage(795, typeof(TvpMessage))]
  [MessageAttribute(MessageIdentity.TvpGatRcEventReport)]
  [DisplayName("GAT RC Event Report")]
  public class TvpGatRcEventReport :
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

    /// <summary>Identifies a TvpGatRcEventReport message that occurs within a certain frame's data.</summary>
    /// <param name="manager">Manages the identification and categorization of messages being decoded.</param>
    /// <param name="cursor">Tracks where in the frame's data to identify the message.</param>
    /// <param name="data">The frame instance being decoded that contains data of the message being identified.</param>
    /// <param name="context">Used to pass additional external context information to the message decoders.</param>
    /// <returns>A TvpGatRcEventReport message that exists in the binary frame data, otherwise null.</returns>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpGatRcEventReport));
    }
    
    #endregion
    #region CreateMessage

    /// <summary>Creates a TvpGatRcEventReport message instance from the specified identity and binary data.</summary>
    /// <param name="identity">The identity to assign to the newly created message.</param>
    /// <param name="data">Binary data that compliments the identity of the message.</param>
    /// <returns>A new instance of the TvpGatRcEventReport message.</returns>
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new TvpGatRcEventReport(identity, data);
    }
    
    #endregion
    #endregion

    #region Constructors

    /// <summary>Constructs a TvpGatRcEventReport message instance.</summary>
    /// <param name="identity">The identity of the message that is being constructed.</param>
    /// <param name="data">The binary data that compliments the identity of the message being constructed.</param>
    protected TvpGatRcEventReport(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
      // Do nothing.
    }

    #endregion
    #region Names

    /// <summary>Name of the reject cause parameter.</summary>
    /// <remarks>FWD_OBJECT_LINK</remarks>
    /// <remarks>SIZE = (1..1)</remarks>
    /// <remarks>ASN_1_TYPE = (_CN_EVNT__RC_REJECT_)</remarks>
    private IeTvpRCEvntReject ir;
    #endregion
    #region Properties

    ///<summary>Reject cause parameter (TLV T 0) TvpRCEvntReject</summary>
    ///<remarks>
    /// FWD_OBJECT_LINK
    /// SIZE = (1..1)
    /// ASN_1_TYPE = (_CN_EVNT__RC_REJECT_)
    ///</remarks>
    public IeTvpRCEvntReject Optionalevent0
    {
      get 
      {
#pragma warning disable 162
        return ir; 
      }
      internal set
      {
        ir = value;
      }
#pragma warning restore 162
    }
    /// <summary>Name of the Registration parameter.</summary>
    /// <remarks>FWD_OBJECT_LINK</remarks>
    /// <remarks>SIZE = (1..1)</remarks>
    /// <remarks>ASN_1_TYPE = (_CN_USR_EVNT__RC_REGISTER_)</remarks>
    private IeTvpRCEvnRegister it;
    #endregion
    #region Properties

    ///<summary>Registration parameter (TLV T 1) TvpRCEvnRegister</summary>
    ///<remarks>
    /// FWD_OBJECT_LINK
    /// SIZE = (1..1)
    /// ASN_1_TYPE = (_CN_USR_EVNT__RC_REGISTER_)
    ///</remarks>
    public IeTvpRCEvnRegister Optionalevent1
    {
      get 
      {
#pragma warning disable 162
        return it; 
      }
      internal set
      {
        it = value;
      }
#pragma warning restore 162
    }
    /// <summary>Name of the Discovery parameter.</summary>
    /// <remarks>FWD_OBJECT_LINK</remarks>
    /// <remarks>SIZE = (1..1)</remarks>
    /// <remarks>ASN_1_TYPE = (_CN_USR_EVNT__RC_DISCOVERY_)</remarks>
    private IeTvpRCEvnDiscovery iu;
    #endregion
    #region Properties

    ///<summary>Discovery parameter (TLV T 2) TvpRCEvnDiscovery</summary>
    ///<remarks>
    /// FWD_OBJECT_LINK
    /// SIZE = (1..1)
    /// ASN_1_TYPE = (_CN_USR_EVNT__RC_DISCOVERY_)
    ///</remarks>
    public IeTvpRCEvnDiscovery Optionalevent2
    {
      get 
      {
#pragma warning disable 162
        return iu; 
      }
      internal set
      {
        iu = value;
      }
#pragma warning restore 162
    }
    /// <summary>Name of the LLF parameter.</summary>
    /// <remarks>FWD_OBJECT_LINK</remarks>
    /// <remarks>SIZE = (1..1)</remarks>
    /// <remarks>ASN_1_TYPE = (_CN_USR_EVNT__RC_LLF_)</remarks>
    private IeTvpRCEvnLLF iv;
    #endregion
    #region Properties

    ///<summary>LLF parameter (TLV T 3) TvpRCEvnLLF</summary>
    ///<remarks>
    /// FWD_OBJECT_LINK
    /// SIZE = (1..1)
    /// ASN_1_TYPE = (_CN_USR_EVNT__RC_LLF_)
    ///</remarks>
    public IeTvpRCEvnLLF Optionalevent3
    {
      get 
      {
#pragma warning disable 162
        return iv; 
      }
      internal set
      {
        iv = value;
      }
#pragma warning restore 162
    }
    /// <summary>Name of the TIMER parameter.</summary>
    /// <remarks>FWD_OBJECT_LINK</remarks>
    /// <remarks>SIZE = (1..1)</remarks>
    /// <remarks>ASN_1_TYPE = (_CN_USR_EVNT__RC_TIMER_)</remarks>
    private IeGanRcEventTimer iw;
    #endregion
    #region Properties

    ///<summary>TIMER parameter (TLV T 4) GanRcEventTimer</summary>
    ///<remarks>
    /// FWD_OBJECT_LINK
    /// SIZE = (1..1)
    /// ASN_1_TYPE = (_CN_USR_EVNT__RC_TIMER_)
    ///</remarks>
    public IeGanRcEventTimer Optionaltimer
    {
      get 
      {
#pragma warning disable 162
        return iw; 
      }
      internal set
      {
        iw = value;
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
        if (this.Optionalevent0 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8,   0)) 
        { 
          // Set item property.
          IeTvpRCEvntReject optionalevent0;

          // Parameter name: Cause
          optionalevent0 = new IeTvpRCEvntReject();

          // Decode, then add to the message's collection.
          optionalevent0.Decode(frame, cursor, context);
          this.Optionalevent0 = optionalevent0;

         continue; 
       }
        if (this.Optionalevent1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8,   1)) 
        { 
          // Set item property.
          IeTvpRCEvnRegister optionalevent1;

          // Parameter name: Registration
          optionalevent1 = new IeTvpRCEvnRegister();

          // Decode, then add to the message's collection.
          optionalevent1.Decode(frame, cursor, context);
          this.Optionalevent1 = optionalevent1;

         continue; 
       }
        if (this.Optionalevent2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8,   2)) 
        { 
          // Set item property.
          IeTvpRCEvnDiscovery optionalevent2;

          // Parameter name: Discovery
          optionalevent2 = new IeTvpRCEvnDiscovery();

          // Decode, then add to the message's collection.
          optionalevent2.Decode(frame, cursor, context);
          this.Optionalevent2 = optionalevent2;

         continue; 
       }
        if (this.Optionalevent3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8,   3)) 
        { 
          // Set item property.
          IeTvpRCEvnLLF optionalevent3;

          // Parameter name: LLF
          optionalevent3 = new IeTvpRCEvnLLF();

          // Decode, then add to the message's collection.
          optionalevent3.Decode(frame, cursor, context);
          this.Optionalevent3 = optionalevent3;

         continue; 
       }
        if (this.Optionaltimer == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8,   4)) 
        { 
          // Set item property.
          IeGanRcEventTimer optionaltimer;

          // Parameter name: TIMER
          optionaltimer = new IeGanRcEventTimer();

          // Decode, then add to the message's collection.
          optionaltimer.Decode(frame, cursor, context);
          this.Optionaltimer = optionaltimer;

         continue; 
       }
        exitCondition = true;
      } while (!exitCondition);
    }
    #endregion
  }
}
