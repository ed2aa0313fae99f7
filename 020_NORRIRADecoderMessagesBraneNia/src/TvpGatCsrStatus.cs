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
  /// <summary>Represents a TvpGatCsrStatus in the binary stream.</summary>
  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [ParentMessage(798, typeof(TvpMessage))]
  [MessageAttribute(MessageIdentity.TvpGatCsrStatus)]
  [DisplayName("GAT CSR Status")]
  public class TvpGatCsrStatus :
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

    /// <summary>Identifies a TvpGatCsrStatus message that occurs within a certain frame's data.</summary>
    /// <param name="manager">Manages the identification and categorization of messages being decoded.</param>
    /// <param name="cursor">Tracks where in the frame's data to identify the message.</param>
    /// <param name="data">The frame instance being decoded that contains data of the message being identified.</param>
    /// <param name="context">Used to pass additional external context information to the message decoders.</param>
    /// <returns>A TvpGatCsrStatus message that exists in the binary frame data, otherwise null.</returns>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpGatCsrStatus));
    }
    
    #endregion
    #region CreateMessage

    /// <summary>Creates a TvpGatCsrStatus message instance from the specified identity and binary data.</summary>
    /// <param name="identity">The identity to assign to the newly created message.</param>
    /// <param name="data">Binary data that compliments the identity of the message.</param>
    /// <returns>A new instance of the TvpGatCsrStatus message.</returns>
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new TvpGatCsrStatus(identity, data);
    }
    
    #endregion
    #endregion

    #region Constructors

    /// <summary>Constructs a TvpGatCsrStatus message instance.</summary>
    /// <param name="identity">The identity of the message that is being constructed.</param>
    /// <param name="data">The binary data that compliments the identity of the message being constructed.</param>
    protected TvpGatCsrStatus(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
      // Do nothing.
    }

    #endregion
    #region Names

    /// <summary>Name of the STATE parameter.</summary>
    /// <remarks>FWD_OBJECT_LINK</remarks>
    /// <remarks>SIZE = (1..1)</remarks>
    /// <remarks>ASN_1_TYPE = (_CSR_STATE_)</remarks>
    private IeTvpCSRState ix;
    #endregion
    #region Properties

    ///<summary>STATE parameter (TLV T 0) TvpCSRState</summary>
    ///<remarks>
    /// FWD_OBJECT_LINK
    /// SIZE = (1..1)
    /// ASN_1_TYPE = (_CSR_STATE_)
    ///</remarks>
    public IeTvpCSRState Optionalstate
    {
      get 
      {
#pragma warning disable 162
        return ix; 
      }
      internal set
      {
        ix = value;
      }
#pragma warning restore 162
    }
    /// <summary>Name of the SESSION parameter.</summary>
    /// <remarks>FWD_OBJECT_LINK</remarks>
    /// <remarks>SIZE = (1..1)</remarks>
    /// <remarks>ASN_1_TYPE = (_TCM_EVNT__SESSION_)</remarks>
    private IeTvpSessionId iy;
    #endregion
    #region Properties

    ///<summary>SESSION parameter (TLV T 1) TvpSessionId</summary>
    ///<remarks>
    /// FWD_OBJECT_LINK
    /// SIZE = (1..1)
    /// ASN_1_TYPE = (_TCM_EVNT__SESSION_)
    ///</remarks>
    public IeTvpSessionId Optionalid
    {
      get 
      {
#pragma warning disable 162
        return iy; 
      }
      internal set
      {
        iy = value;
      }
#pragma warning restore 162
    }
    /// <summary>Name of the Test parameter.</summary>
    /// <remarks>FWD_OBJECT_LINK</remarks>
    /// <remarks>SIZE = (1..1)</remarks>
    /// <remarks>ASN_1_TYPE = (_TEST_RESULTS_)</remarks>
    private IeTvpGatCsrTest iz;
    #endregion
    #region Properties

    ///<summary>Test parameter (TLV T 2) GatCsrTest</summary>
    ///<remarks>
    /// FWD_OBJECT_LINK
    /// SIZE = (1..1)
    /// ASN_1_TYPE = (_TEST_RESULTS_)
    ///</remarks>
    public IeTvpGatCsrTest Optionaltest1
    {
      get 
      {
#pragma warning disable 162
        return iz; 
      }
      internal set
      {
        iz = value;
      }
#pragma warning restore 162
    }
    /// <summary>Name of the test parameter.</summary>
    /// <remarks>FWD_OBJECT_LINK</remarks>
    /// <remarks>SIZE = (1..1)</remarks>
    /// <remarks>ASN_1_TYPE = (_TEST_RESULTS_)</remarks>
    private IeTvpGatCsrTest ja;
    #endregion
    #region Properties

    ///<summary>test parameter (TLV T 3) GatCsrTest</summary>
    ///<remarks>
    /// FWD_OBJECT_LINK
    /// SIZE = (1..1)
    /// ASN_1_TYPE = (_TEST_RESULTS_)
    ///</remarks>
    public IeTvpGatCsrTest Optionaltest2
    {
      get 
      {
#pragma warning disable 162
        return ja; 
      }
      internal set
      {
        ja = value;
      }
#pragma warning restore 162
    }
    /// <summary>Name of the test parameter.</summary>
    /// <remarks>FWD_OBJECT_LINK</remarks>
    /// <remarks>SIZE = (1..1)</remarks>
    /// <remarks>ASN_1_TYPE = (_TEST_RESULTS_)</remarks>
    private IeTvpGatCsrTest jb;
    #endregion
    #region Properties

    ///<summary>test parameter (TLV T 4) GatCsrTest</summary>
    ///<remarks>
    /// FWD_OBJECT_LINK
    /// SIZE = (1..1)
    /// ASN_1_TYPE = (_TEST_RESULTS_)
    ///</remarks>
    public IeTvpGatCsrTest Optionaltest3
    {
      get 
      {
#pragma warning disable 162
        return jb; 
      }
      internal set
      {
        jb = value;
      }
#pragma warning restore 162
    }
    /// <summary>Name of the test parameter.</summary>
    /// <remarks>FWD_OBJECT_LINK</remarks>
    /// <remarks>SIZE = (1..1)</remarks>
    /// <remarks>ASN_1_TYPE = (_TEST_RESULTS_)</remarks>
    private IeTvpGatCsrTest jc;
    #endregion
    #region Properties

    ///<summary>test parameter (TLV T 5) GatCsrTest</summary>
    ///<remarks>
    /// FWD_OBJECT_LINK
    /// SIZE = (1..1)
    /// ASN_1_TYPE = (_TEST_RESULTS_)
    ///</remarks>
    public IeTvpGatCsrTest Optionaltest4
    {
      get 
      {
#pragma warning disable 162
        return jc; 
      }
      internal set
      {
        jc = value;
      }
#pragma warning restore 162
    }
    /// <summary>Name of the test parameter.</summary>
    /// <remarks>FWD_OBJECT_LINK</remarks>
    /// <remarks>SIZE = (1..1)</remarks>
    /// <remarks>ASN_1_TYPE = (_TEST_RESULTS_)</remarks>
    private IeTvpGatCsrTest jd;
    #endregion
    #region Properties

    ///<summary>test parameter (TLV T 6) GatCsrTest</summary>
    ///<remarks>
    /// FWD_OBJECT_LINK
    /// SIZE = (1..1)
    /// ASN_1_TYPE = (_TEST_RESULTS_)
    ///</remarks>
    public IeTvpGatCsrTest Optionaltest5
    {
      get 
      {
#pragma warning disable 162
        return jd; 
      }
      internal set
      {
        jd = value;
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
        if (this.Optionalstate == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8,   0)) 
        { 
          // Set item property.
          IeTvpCSRState optionalstate;

          // Parameter name: STATE
          optionalstate = new IeTvpCSRState();

          // Decode, then add to the message's collection.
          optionalstate.Decode(frame, cursor, context);
          this.Optionalstate = optionalstate;

         continue; 
       }
        if (this.Optionalid == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8,   1)) 
        { 
          // Set item property.
          IeTvpSessionId optionalid;

          // Parameter name: SESSION
          optionalid = new IeTvpSessionId();

          // Decode, then add to the message's collection.
          optionalid.Decode(frame, cursor, context);
          this.Optionalid = optionalid;

         continue; 
       }
        if (this.Optionaltest1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8,   2)) 
        { 
          // Set item property.
          IeTvpGatCsrTest optionaltest1;

          // Parameter name: DNS Resolution Result
          optionaltest1 = new IeTvpGatCsrTest();

          // Decode, then add to the message's collection.
          optionaltest1.Decode(frame, cursor, context);
          this.Optionaltest1 = optionaltest1;

         continue; 
       }
        if (this.Optionaltest2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8,   3)) 
        { 
          // Set item property.
          IeTvpGatCsrTest optionaltest2;

          // Parameter name: DNS Query Result
          optionaltest2 = new IeTvpGatCsrTest();

          // Decode, then add to the message's collection.
          optionaltest2.Decode(frame, cursor, context);
          this.Optionaltest2 = optionaltest2;

         continue; 
       }
        if (this.Optionaltest3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8,   4)) 
        { 
          // Set item property.
          IeTvpGatCsrTest optionaltest3;

          // Parameter name: Register Result
          optionaltest3 = new IeTvpGatCsrTest();

          // Decode, then add to the message's collection.
          optionaltest3.Decode(frame, cursor, context);
          this.Optionaltest3 = optionaltest3;

         continue; 
       }
        if (this.Optionaltest4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8,   5)) 
        { 
          // Set item property.
          IeTvpGatCsrTest optionaltest4;

          // Parameter name: Handover Result
          optionaltest4 = new IeTvpGatCsrTest();

          // Decode, then add to the message's collection.
          optionaltest4.Decode(frame, cursor, context);
          this.Optionaltest4 = optionaltest4;

         continue; 
       }
        if (this.Optionaltest5 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8,   6)) 
        { 
          // Set item property.
          IeTvpGatCsrTest optionaltest5;

          // Parameter name: Handback
          optionaltest5 = new IeTvpGatCsrTest();

          // Decode, then add to the message's collection.
          optionaltest5.Decode(frame, cursor, context);
          this.Optionaltest5 = optionaltest5;

         continue; 
       }
        exitCondition = true;
      } while (!exitCondition);
    }
    #endregion
  }
}
