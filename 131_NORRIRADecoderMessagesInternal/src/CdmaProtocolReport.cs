/*
 * Decodes the body of a CDMA protocol report. The base class decode runs first, then one type byte
 * is read, and that byte picks which of eight nested tag classes reads the rest of the frame from
 * the same cursor. Only the matching Optional property is filled and the rest stay null. The
 * Internal property calls TryDecodeMessage first and then reports the message as internal unless
 * one of the CONNECT, DISCONNECT, NUMBER_DIALLED or FILTER_SETTINGS tags was decoded.
 */
using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

// The file must use space for indentation, view the document in something that changes tabs to space.
namespace NORRIRA.Decoder.Messages.Internal
{
  public partial class CdmaProtocolReport:InternalCdmaMessage
  {

    /// <summary>
    ///   Member variable.
    /// </summary>
    private byte mtype;
    
    /// <summary>
    ///   Member variable.
    /// </summary>
    private CdmaProtocolReport.TagTAG1 mTag1;
    
    /// <summary>
    ///   Member variable.
    /// </summary>
    private CdmaProtocolReport.TagCONNECT mConnect;
    
    /// <summary>
    ///   Member variable.
    /// </summary>
    private CdmaProtocolReport.TagDISCONNECT mDisconnect;
    
    /// <summary>
    ///   Member variable.
    /// </summary>
    private CdmaProtocolReport.TagTAG4 mtag4;
    
    /// <summary>
    ///   Member variable.
    /// </summary>
    private CdmaProtocolReport.TagNUMBER_DIALLED mNumberDialled;
    
    /// <summary>
    ///   Member variable.
    /// </summary>
    private CdmaProtocolReport.TagDECODER_STATUS mDECODER_STATUS;
    
    /// <summary>
    ///   Member variable.
    /// </summary>
    private CdmaProtocolReport.TagFILTER_SETTINGS mFILTER_SETTINGS;
    
    /// <summary>
    ///   Member variable.
    /// </summary>
    private CdmaProtocolReport.TagScanParams mScanParams;
    
    
    
    /// <summary>
    ///   Type=IeByte Property from package MainPackage.
    /// </summary>
    public byte type
    {
      get
      {
        return this.mtype;
      }
      // Set only by DecodeMessage from the byte that follows the base class's fields. Values 1 to
      // 8 each pick one tag, and any other value leaves every Optional property null.
      internal set
      {
        this.mtype = value;
      }
    }
    
    
    
    /// <summary>
    ///   ProgIE tag1 Property from package MainPackage.
    /// </summary>
    public CdmaProtocolReport.TagTAG1 OptionalTAG1
    {
      // Non-null only when type was 1. Each Optional property below works the same way with its
      // own type value, so at most one of them is set by a single decode.
      get
      {
        return this.mTag1;
      }
      internal set
      {
        this.mTag1 = value;
      }
    }
    
    
    
    /// <summary>
    ///   ProgIE Connect Property from package MainPackage.
    /// </summary>
    public CdmaProtocolReport.TagCONNECT OptionalCONNECT
    {
      get
      {
        return this.mConnect;
      }
      internal set
      {
        this.mConnect = value;
      }
    }
    
    
    
    /// <summary>
    ///   ProgIE Disconnect Property from package MainPackage.
    /// </summary>
    public CdmaProtocolReport.TagDISCONNECT OptionalDISCONNECT
    {
      get
      {
        return this.mDisconnect;
      }
      internal set
      {
        this.mDisconnect = value;
      }
    }
    
    
    
    /// <summary>
    ///   ProgIE Tag4 Property from package MainPackage.
    /// </summary>
    public CdmaProtocolReport.TagTAG4 OptionalTAG4
    {
      get
      {
        return this.mtag4;
      }
      internal set
      {
        this.mtag4 = value;
      }
    }
    
    
    
    /// <summary>
    ///   ProgIE NumberDialled Property from package MainPackage.
    /// </summary>
    public CdmaProtocolReport.TagNUMBER_DIALLED OptionalNUMBER_DIALLED
    {
      get
      {
        return this.mNumberDialled;
      }
      internal set
      {
        this.mNumberDialled = value;
      }
    }
    
    
    
    /// <summary>
    ///   ProgIE DECODER_STATUS Property from package MainPackage.
    /// </summary>
    public CdmaProtocolReport.TagDECODER_STATUS OptionalDECODER_STATUS
    {
      get
      {
        return this.mDECODER_STATUS;
      }
      internal set
      {
        this.mDECODER_STATUS = value;
      }
    }
    
    
    
    /// <summary>
    ///   ProgIE FILTER_SETTINGS Property from package MainPackage.
    /// </summary>
    public CdmaProtocolReport.TagFILTER_SETTINGS OptionalFILTER_SETTINGS
    {
      get
      {
        return this.mFILTER_SETTINGS;
      }
      internal set
      {
        this.mFILTER_SETTINGS = value;
      }
    }
    
    
    
    /// <summary>
    ///   ProgIE ScanParams Property from package MainPackage.
    /// </summary>
    public CdmaProtocolReport.TagScanParams OptionalScanParams
    {
      // Filled for type 8. Its Decode reads a length byte and caps the cursor at length × 8 bits
      // while the content decodes, so a length of 3 allows 24 bits. The limit is popped in a
      // finally block even if decoding throws.
      get
      {
        return this.mScanParams;
      }
      internal set
      {
        this.mScanParams = value;
      }
    }
    
    
    
    /// <summary>
    ///   Decode the entire or a part of a message.
    /// </summary>
    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        // Must run before the type byte is read so the cursor already sits past the base class's
        // fields. Reading the type first would take a base field's byte as the type.
        base.DecodeMessage(frame, cursor, context);
        
        // Parse message bits
        this.type = frame.Data.ToByteBigEndian(cursor);
        
        // The nested if/else chain decodes exactly one tag for types 1 to 8. For 0 or 9 to 255,
        // this method reads nothing past the type byte.
        if ((this.type == 1))
        {
            CdmaProtocolReport.TagTAG1 mtag1;
            mtag1 = new CdmaProtocolReport.TagTAG1();
            // The tag reads from the shared cursor and advances it. The property is assigned only
            // after Decode returns, so an exception thrown inside Decode leaves OptionalTAG1 null.
            mtag1.Decode(frame, cursor, context);
            this.OptionalTAG1 = mtag1;
        }
        else
        {
            if ((this.type == 2))
            {
                CdmaProtocolReport.TagCONNECT mconnect;
                mconnect = new CdmaProtocolReport.TagCONNECT();
                // The CONNECT tag holds a single IeDummyIE, decoded from the current cursor
                // position.
                mconnect.Decode(frame, cursor, context);
                this.OptionalCONNECT = mconnect;
            }
            else
            {
                if ((this.type == 3))
                {
                    CdmaProtocolReport.TagDISCONNECT mdisconnect;
                    mdisconnect = new CdmaProtocolReport.TagDISCONNECT();
                    mdisconnect.Decode(frame, cursor, context);
                    this.OptionalDISCONNECT = mdisconnect;
                }
                else
                {
                    if ((this.type == 4))
                    {
                        CdmaProtocolReport.TagTAG4 mtag4;
                        mtag4 = new CdmaProtocolReport.TagTAG4();
                        // Same pattern as type 1. Only the property name differs, and the type
                        // still keeps the report internal.
                        mtag4.Decode(frame, cursor, context);
                        this.OptionalTAG4 = mtag4;
                    }
                    else
                    {
                        if ((this.type == 5))
                        {
                            CdmaProtocolReport.TagNUMBER_DIALLED mnumberDialled;
                            mnumberDialled = new CdmaProtocolReport.TagNUMBER_DIALLED();
                            // The NUMBER_DIALLED tag wraps one IeDummyIE. Decoding it makes the
                            // Internal property return false.
                            mnumberDialled.Decode(frame, cursor, context);
                            this.OptionalNUMBER_DIALLED = mnumberDialled;
                        }
                        else
                        {
                            if ((this.type == 6))
                            {
                                CdmaProtocolReport.TagDECODER_STATUS mdecoderStatus;
                                mdecoderStatus = new CdmaProtocolReport.TagDECODER_STATUS();
                                // Unlike types 1 to 5, this tag decodes an IeCdmaDecoderStatus
                                // instead of an IeDummyIE.
                                mdecoderStatus.Decode(frame, cursor, context);
                                this.OptionalDECODER_STATUS = mdecoderStatus;
                            }
                            else
                            {
                                if ((this.type == 7))
                                {
                                    CdmaProtocolReport.TagFILTER_SETTINGS mFILTER_SETTINGS;
                                    mFILTER_SETTINGS = new CdmaProtocolReport.TagFILTER_SETTINGS();
                                    // The filter level is decoded with the
                                    // IeCdmaDecoderStatus_Bit8 type.
                                    mFILTER_SETTINGS.Decode(frame, cursor, context);
                                    this.OptionalFILTER_SETTINGS = mFILTER_SETTINGS;
                                }
                                else
                                {
                                    if ((this.type == 8))
                                    {
                                        CdmaProtocolReport.TagScanParams mscanParams;
                                        mscanParams = new CdmaProtocolReport.TagScanParams();
                                        // This is the only branch whose content is bounded by a
                                        // length byte. A length too small for the content stops at
                                        // the pushed bit limit rather than reading into following
                                        // data.
                                        mscanParams.Decode(frame, cursor, context);
                                        this.OptionalScanParams = mscanParams;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
         
        }
    
    
    
    /// <summary>
    ///   Gets the internal status of this message.
    /// </summary>
    public override bool Internal
    {
        // Recomputed on every read, with no caching, so each access goes through TryDecodeMessage
        // again.
        get
        {
            // Either internal or unknown
            bool result = true;

            // If TryDecodeMessage returns false, result stays true, so a report that cannot be
            // decoded counts as internal.
            if (this.TryDecodeMessage())
            {
                // Internal if none of the child messages are exported
                if (this.OptionalCONNECT != null)
                {
                    // Types 2, 3, 5 and 7 make the report non-internal. Types 1, 4, 6 and 8, and
                    // any unmatched type, leave it internal. For example, a type byte of 5 fills
                    // OptionalNUMBER_DIALLED and yields false, while 6 fills
                    // OptionalDECODER_STATUS and yields true.
                    result = false;
                }
                else
                {
                    if (this.OptionalDISCONNECT != null)
                    {
                        result = false;
                    }
                    else
                    {
                        if (this.OptionalNUMBER_DIALLED != null)
                        {
                            result = false;
                        }
                        else
                        {
                            if (this.OptionalFILTER_SETTINGS != null)
                            {
                                result = false;
                            }
                        }
                    }
                }
            }
            // Decoding fills at most one Optional property, so the order of the null checks above
            // cannot change the result.
            return result;
        }
    }
}
}
