using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
  /// <summary>
  /// Information Element Representation of a UECapabilityEnquiry-v8a0-IEs Access Stratum (AS) Protocol Data Unit (PDU)
  /// </summary>
  /// <remarks>
  /// ASN1START
  ///
  /// -- ASN1STOP
  /// </remarks>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [Serializable()]
  public class IeUECapabilityEnquiry_v8a0_IEs
  {
    /// <summary>
    /// Accessor for ASN.1 Element "TagBitmapOfOptionalFlags"
    /// </summary>
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
    {
      get { return m_BitmapOfOptionalFlags; }
      internal set { m_BitmapOfOptionalFlags = value; }
    }

    private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;

    /// <summary>
    /// Accessor for ASN.1 Element "TaglateNonCriticalExtension"
    /// </summary>
    public TaglateNonCriticalExtension OptionallateNonCriticalExtension
    {
      get { return m_OptionallateNonCriticalExtension; }
      internal set { m_OptionallateNonCriticalExtension = value; }
    }

    private TaglateNonCriticalExtension m_OptionallateNonCriticalExtension;

    /// <summary>
    /// Accessor for ASN.1 Element "UECapabilityEnquiry_v1180_IEs"
    /// </summary>
    public IeUECapabilityEnquiry_v1180_IEs OptionalnonCriticalExtension
    {
      get { return m_OptionalnonCriticalExtension; }
      internal set { m_OptionalnonCriticalExtension = value; }
    }

    private IeUECapabilityEnquiry_v1180_IEs m_OptionalnonCriticalExtension;

    /// <summary>
    /// Decoding process for the UECapabilityEnquiry-v8a0-IEs Element
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IeAsn1OptionalBitmap TagBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      TagBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
      BitmapOfOptionalFlags = TagBitmapOfOptionalFlags;
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        TaglateNonCriticalExtension TagTaglateNonCriticalExtension = new TaglateNonCriticalExtension();
        TagTaglateNonCriticalExtension.Decode(frame, cursor, context);
        OptionallateNonCriticalExtension = TagTaglateNonCriticalExtension;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        IeUECapabilityEnquiry_v1180_IEs TagUECapabilityEnquiry_v1180_IEs = new IeUECapabilityEnquiry_v1180_IEs();
        TagUECapabilityEnquiry_v1180_IEs.Decode(frame, cursor, context);
        OptionalnonCriticalExtension = TagUECapabilityEnquiry_v1180_IEs;
      }
    }

    /// <summary>
    /// Constructor of the UECapabilityEnquiry-v8a0-IEs element
    /// </summary>
    public IeUECapabilityEnquiry_v8a0_IEs() : base()
    {
    }

    /// <summary>
    /// Information Element Representation of a lateNonCriticalExtension Access Stratum (AS) Protocol Data Unit (PDU)
    /// </summary>
    /// <remarks>
    /// ASN1START
    ///
    /// -- ASN1STOP
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class TaglateNonCriticalExtension
    {
      /// <summary>
      /// Accessor for ASN.1 Element "lateNonCriticalExtension"
      /// </summary>
      public IeAsn1PerDynamicOctetString lateNonCriticalExtension
      {
        get { return m_lateNonCriticalExtension; }
        internal set { m_lateNonCriticalExtension = value; }
      }

      private IeAsn1PerDynamicOctetString m_lateNonCriticalExtension;

      /// <summary>
      /// Decoding process for the lateNonCriticalExtension Element
      /// </summary>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        IeAsn1PerDynamicOctetString TaglateNonCriticalExtension = new IeAsn1PerDynamicOctetString();
        TaglateNonCriticalExtension.Decode(frame, cursor, context);
        lateNonCriticalExtension = TaglateNonCriticalExtension;
      }
    }
  }
}
