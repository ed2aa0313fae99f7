using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
  /// <summary>
  /// Information Element Representation of a UEInformationResponse-v930-IEs Access Stratum (AS) Protocol Data Unit (PDU)
  /// </summary>
  /// <remarks>
  /// ASN1START
  ///
  /// -- ASN1STOP
  /// </remarks>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [Serializable()]
  public class IeUEInformationResponse_v930_IEs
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
    /// Accessor for ASN.1 Element "UEInformationResponse_v9e0_IEs"
    /// </summary>
    public IeUEInformationResponse_v9e0_IEsContainer OptionallateNonCriticalExtension
    {
      get { return m_OptionallateNonCriticalExtension; }
      internal set { m_OptionallateNonCriticalExtension = value; }
    }

    private IeUEInformationResponse_v9e0_IEsContainer m_OptionallateNonCriticalExtension;

    /// <summary>
    /// Accessor for ASN.1 Element "UEInformationResponse_v1020_IEs"
    /// </summary>
    public IeUEInformationResponse_v1020_IEs OptionalnonCriticalExtension
    {
      get { return m_OptionalnonCriticalExtension; }
      internal set { m_OptionalnonCriticalExtension = value; }
    }

    private IeUEInformationResponse_v1020_IEs m_OptionalnonCriticalExtension;

    /// <summary>
    /// Decoding process for the UEInformationResponse-v930-IEs Element
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IeAsn1OptionalBitmap TagBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      TagBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
      BitmapOfOptionalFlags = TagBitmapOfOptionalFlags;
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        IeUEInformationResponse_v9e0_IEsContainer TagUEInformationResponse_v9e0_IEs = new IeUEInformationResponse_v9e0_IEsContainer();
        TagUEInformationResponse_v9e0_IEs.Decode(frame, cursor, context);
        OptionallateNonCriticalExtension = TagUEInformationResponse_v9e0_IEs;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        IeUEInformationResponse_v1020_IEs TagUEInformationResponse_v1020_IEs = new IeUEInformationResponse_v1020_IEs();
        TagUEInformationResponse_v1020_IEs.Decode(frame, cursor, context);
        OptionalnonCriticalExtension = TagUEInformationResponse_v1020_IEs;
      }
    }

    /// <summary>
    /// Constructor of the UEInformationResponse-v930-IEs element
    /// </summary>
    public IeUEInformationResponse_v930_IEs() : base()
    {
    }
  }
}
