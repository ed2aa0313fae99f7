using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
  /// <summary>
  /// Information Element Representation of a SystemInformationBlockType16-r11 Access Stratum (AS) Protocol Data Unit (PDU)
  /// </summary>
  /// <remarks>
  /// ASN1START
  ///
  /// -- ASN1STOP
  /// </remarks>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [Serializable()]
  public class IeSystemInformationBlockType16_r11
  {
    /// <summary>
    /// Accessor for ASN.1 Element "ellipsis" (Octet 1)
    /// </summary>
    public byte ellipsis
    {
      get { return m_ellipsis; }
      internal set { m_ellipsis = value; }
    }

    private byte m_ellipsis;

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
    /// Accessor for ASN.1 Element "TagtimeInfo_r11"
    /// </summary>
    public TagtimeInfo_r11 OptionaltimeInfo_r11
    {
      get { return m_OptionaltimeInfo_r11; }
      internal set { m_OptionaltimeInfo_r11 = value; }
    }

    private TagtimeInfo_r11 m_OptionaltimeInfo_r11;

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
    /// Accessor for ASN.1 Element "TagExtension"
    /// </summary>
    public TagExtension OptionalExtension
    {
      get { return m_OptionalExtension; }
      internal set { m_OptionalExtension = value; }
    }

    private TagExtension m_OptionalExtension;

    /// <summary>
    /// Decoding process for the SystemInformationBlockType16-r11 Element
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      IeAsn1OptionalBitmap TagBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      TagBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
      BitmapOfOptionalFlags = TagBitmapOfOptionalFlags;
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        TagtimeInfo_r11 ie = new TagtimeInfo_r11();
        ie.Decode(frame, cursor, context);
        OptionaltimeInfo_r11 = ie;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        TaglateNonCriticalExtension ie = new TaglateNonCriticalExtension();
        ie.Decode(frame, cursor, context);
        OptionallateNonCriticalExtension = ie;
      }
      if (ellipsis == 1)
      {
        TagExtension ie = new TagExtension();
        ie.Decode(frame, cursor, context);
        OptionalExtension = ie;
      }
    }

    /// <summary>
    /// Constructor of the SystemInformationBlockType16-r11 element
    /// </summary>
    public IeSystemInformationBlockType16_r11() : base()
    {
    }

    /// <summary>
    /// Information Element Representation of a timeInfo Access Stratum (AS) Protocol Data Unit (PDU)
    /// </summary>
    /// <remarks>
    /// ASN1START
    ///
    /// -- ASN1STOP
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class TagtimeInfo_r11
    {
      /// <summary>
      /// Accessor for ASN.1 Element "TagBitmapOfOptionalFlagstimeInfo_r11"
      /// </summary>
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagstimeInfo_r11
      {
        get { return m_BitmapOfOptionalFlagstimeInfo_r11; }
        internal set { m_BitmapOfOptionalFlagstimeInfo_r11 = value; }
      }

      private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagstimeInfo_r11;

      /// <summary>
      /// Accessor for ASN.1 Element "timeInfoUTC_r11" (Octet 1-6.5)
      /// </summary>
      public UInt64 timeInfoUTC_r11
      {
        get { return m_timeInfoUTC_r11; }
        internal set { m_timeInfoUTC_r11 = value; }
      }

      private UInt64 m_timeInfoUTC_r11;

      /// <summary>
      /// Accessor for ASN.1 Element "TagdayLightSavingTime_r11"
      /// </summary>
      public TagdayLightSavingTime_r11 OptionaldayLightSavingTime_r11
      {
        get { return m_OptionaldayLightSavingTime_r11; }
        internal set { m_OptionaldayLightSavingTime_r11 = value; }
      }

      private TagdayLightSavingTime_r11 m_OptionaldayLightSavingTime_r11;

      /// <summary>
      /// Accessor for ASN.1 Element "leapSeconds_r11" (Octet 7-7.7)
      /// </summary>
      public Int16? OptionalleapSeconds_r11
      {
        get { return m_OptionalleapSeconds_r11; }
        internal set { m_OptionalleapSeconds_r11 = value; }
      }

      private Int16? m_OptionalleapSeconds_r11;

      /// <summary>
      /// Accessor for ASN.1 Element "localTimeOffset_r11" (Octet 9-9.7)
      /// </summary>
      public SByte? OptionallocalTimeOffset_r11
      {
        get { return m_OptionallocalTimeOffset_r11; }
        internal set { m_OptionallocalTimeOffset_r11 = value; }
      }

      private SByte? m_OptionallocalTimeOffset_r11;

      /// <summary>
      /// Decoding process for the timeInfo_r11 Element
      /// </summary>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        IeAsn1OptionalBitmap TagBitmapOfOptionalFlagstimeInfo_r11 = new IeAsn1OptionalBitmap();
        TagBitmapOfOptionalFlagstimeInfo_r11.Decode(frame, cursor, context, 3);
        BitmapOfOptionalFlagstimeInfo_r11 = TagBitmapOfOptionalFlagstimeInfo_r11;
        timeInfoUTC_r11 = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 39);
        if (BitmapOfOptionalFlagstimeInfo_r11.BitFlagIsValidAndEnabled(0))
        {
          TagdayLightSavingTime_r11 ie = new TagdayLightSavingTime_r11();
          ie.Decode(frame, cursor, context);
          OptionaldayLightSavingTime_r11 = ie;
        }
        if (BitmapOfOptionalFlagstimeInfo_r11.BitFlagIsValidAndEnabled(1))
        {
          OptionalleapSeconds_r11 = (Int16)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 127);
        }
        if (BitmapOfOptionalFlagstimeInfo_r11.BitFlagIsValidAndEnabled(2))
        {
          OptionallocalTimeOffset_r11 = (SByte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) - 63);
        }
      }

      /// <summary>
      /// Constructor of the timeInfo_r11 element
      /// </summary>
      public TagtimeInfo_r11() : base()
      {
      }

      /// <summary>
      /// Information Element Representation of a dayLightSavingTime_r11 Access Stratum (AS) Protocol Data Unit (PDU)
      /// </summary>
      /// <remarks>
      /// ASN1START
      ///
      /// -- ASN1STOP
      /// </remarks>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
      [Serializable()]
      public class TagdayLightSavingTime_r11
      {
        /// <summary>
        /// Accessor for ASN.1 Element "dayLightSavingTime_r11" (Octet 8-8.1)
        /// </summary>
        public ReadOnlyCollection<System.Byte> _BitStringArray_dayLightSavingTime_r11
        {
          get { if (m__BitStringArray_dayLightSavingTime_r11 == null) { m__BitStringArray_dayLightSavingTime_r11 = new ReadOnlyCollection<System.Byte>(new List<System.Byte>() ); } return m__BitStringArray_dayLightSavingTime_r11; }
          internal set { m__BitStringArray_dayLightSavingTime_r11 = value; }
        }

        private ReadOnlyCollection<System.Byte> m__BitStringArray_dayLightSavingTime_r11;

        /// <summary>
        /// Decoding process for the dayLightSavingTime_r11 Element
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          List<System.Byte> array = new List<System.Byte>(2);
          for (int j = 0; j < 2; j++)
          {
            array.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
          }
          _BitStringArray_dayLightSavingTime_r11 = new ReadOnlyCollection<byte>(array);
        }

        /// <summary>
        /// Constructor of the dayLightSavingTime_r11 element
        /// </summary>
        public TagdayLightSavingTime_r11() : base()
        {
        }
      }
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

      /// <summary>
      /// Constructor of the lateNonCriticalExtension element
      /// </summary>
      public TaglateNonCriticalExtension() : base()
      {
      }
    }

    /// <summary>
    /// Information Element Representation of a Extension Access Stratum (AS) Protocol Data Unit (PDU)
    /// </summary>
    /// <remarks>
    /// ASN1START
    ///
    /// -- ASN1STOP
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class TagExtension
    {
      /// <summary>
      /// Accessor for ASN.1 Element "TagBitmapLength"
      /// </summary>
      public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
      {
        get { return m_BitmapLength; }
        internal set { m_BitmapLength = value; }
      }

      private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;

      /// <summary>
      /// Accessor for ASN.1 Element "TagBitmapOfOptionalFlagsExtension"
      /// </summary>
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
      {
        get { return m_BitmapOfOptionalFlagsExtension; }
        internal set { m_BitmapOfOptionalFlagsExtension = value; }
      }

      private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;

      /// <summary>
      /// Accessor for ASN.1 Element "TagUnknownExtensionAddition"
      /// </summary>
      public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
      {
        get { return m_UnknownExtensionAddition; }
        internal set { m_UnknownExtensionAddition = value; }
      }

      private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

      /// <summary>
      /// Decoding process for the Extension Element
      /// </summary>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        IeAsn1NormallySmallNonNegativeWholeNumber TagBitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
        TagBitmapLength.Decode(frame, cursor, context);
        BitmapLength = TagBitmapLength;
        IeAsn1OptionalBitmap TagBitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
        TagBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
        BitmapOfOptionalFlagsExtension = TagBitmapOfOptionalFlagsExtension;
        IeAsn1PerUnknownExtensionAddition TagUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
        TagUnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
        UnknownExtensionAddition = TagUnknownExtensionAddition;
      }

      /// <summary>
      /// Constructor of the Extension element
      /// </summary>
      public TagExtension() : base()
      {
      }
    }
  }
}
