using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
  /// <summary>
  ///   Auto generated class for EPS-LPP IE GNSS-SatMeasElement.
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeGNSS_SatMeasElement
  {
    private byte _ellipsis;
    private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
    private IeSV_ID _svID;
    private byte _cNo;
    private byte _extensionMarker0;
    private byte? _mpathDet;
    private IeAsn1PerSemiConstrainedWholeNumber _mpathDetExtension;
    private byte? _carrierQualityInd;
    private uint _codePhase;
    private byte? _integerCodePhase;
    private byte _codePhaseRMSError;
    private int? _doppler;
    private uint? _adr;
    private TagExtension _optionalExtension;

    /// <summary>
    ///   Gets ellipsis (optional).
    /// </summary>
    public byte ellipsis
    {
      get
      {
        return this._ellipsis;
      }
      internal set
      {
        this._ellipsis = value;
      }
    }

    /// <summary>
    ///   Bitmap of optional flags (optional).
    /// </summary>
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
    {
      get
      {
        return this._bitmapOfOptionalFlags;
      }
      internal set
      {
        this._bitmapOfOptionalFlags = value;
      }
    }

    /// <summary>
    ///   Gets or sets svID
    /// </summary>
    public IeSV_ID svID
    {
      get
      {
        return this._svID;
      }
      internal set
      {
        this._svID = value;
      }
    }

    /// <summary>
    ///   Gets cNo
    /// </summary>
    public byte cNo
    {
      get
      {
        return this._cNo;
      }
      internal set
      {
        this._cNo = value;
      }
    }

    /// <summary>
    ///   Gets or sets value for extensionMarker0
    /// </summary>
    public byte extensionMarker0
    {
      get
      {
        return this._extensionMarker0;
      }
      internal set
      {
        this._extensionMarker0 = value;
      }
    }

    /// <summary>
    ///   Gets or sets Optional mpathDet
    /// </summary>
    public byte? OptionalmpathDet
    {
      get
      {
        return this._mpathDet;
      }
      internal set
      {
        this._mpathDet = value;
      }
    }

    /// <summary>
    ///   Gets or sets mpathDetExtension
    /// </summary>
    public IeAsn1PerSemiConstrainedWholeNumber OptionalmpathDetExtension
    {
      get
      {
        return this._mpathDetExtension;
      }
      internal set
      {
        this._mpathDetExtension = value;
      }
    }

    /// <summary>
    ///   Gets or sets Optional carrierQualityInd
    /// </summary>
    public byte? OptionalcarrierQualityInd
    {
      get
      {
        return this._carrierQualityInd;
      }
      internal set
      {
        this._carrierQualityInd = value;
      }
    }

    /// <summary>
    ///   Gets codePhase
    /// </summary>
    public uint codePhase
    {
      get
      {
        return this._codePhase;
      }
      internal set
      {
        this._codePhase = value;
      }
    }

    /// <summary>
    ///   Gets or sets Optional integerCodePhase
    /// </summary>
    public byte? OptionalintegerCodePhase
    {
      get
      {
        return this._integerCodePhase;
      }
      internal set
      {
        this._integerCodePhase = value;
      }
    }

    /// <summary>
    ///   Gets codePhaseRMSError
    /// </summary>
    public byte codePhaseRMSError
    {
      get
      {
        return this._codePhaseRMSError;
      }
      internal set
      {
        this._codePhaseRMSError = value;
      }
    }

    /// <summary>
    ///   Gets or sets Optional doppler
    /// </summary>
    public int? Optionaldoppler
    {
      get
      {
        return this._doppler;
      }
      internal set
      {
        this._doppler = value;
      }
    }

    /// <summary>
    ///   Gets or sets Optional adr
    /// </summary>
    public uint? Optionaladr
    {
      get
      {
        return this._adr;
      }
      internal set
      {
        this._adr = value;
      }
    }

    /// <summary>
    ///   Gets or sets Optional SEQUENCE
    /// </summary>
    public TagExtension OptionalExtension
    {
      get
      {
        return this._optionalExtension;
      }
      internal set
      {
        this._optionalExtension = value;
      }
    }

    /// <summary>
    ///   Decode IeGNSS_SatMeasElement
    /// </summary>
    /// <param name="frame">Data frame buffer</param>
    /// <param name="cursor">Cursor location in data frame for decoding</param>
    /// <param name="context">Context data for decoding</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      var ieBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      ieBitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
      this.BitmapOfOptionalFlags = ieBitmapOfOptionalFlags;
      var ieSvID = new IeSV_ID();
      ieSvID.Decode(frame, cursor, context);
      this.svID = ieSvID;
      this.cNo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
      this.extensionMarker0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      if (this.extensionMarker0 == 0)
      {
        this.OptionalmpathDet = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
      }
      else
      {
        var ieOptionalmpathDetExtension = new IeAsn1PerSemiConstrainedWholeNumber();
        ieOptionalmpathDetExtension.Decode(frame, cursor, context);
        this.OptionalmpathDetExtension = ieOptionalmpathDetExtension;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        this.OptionalcarrierQualityInd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
      }

      this.codePhase = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 21);
      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        this.OptionalintegerCodePhase = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
      }

      this.codePhaseRMSError = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
      {
        this.Optionaldoppler = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
      {
        this.Optionaladr = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 25);
      }

      if (this.ellipsis == 1)
      {
        var ieOptionalExtension = new TagExtension();
        ieOptionalExtension.Decode(frame, cursor, context);
        this.OptionalExtension = ieOptionalExtension;
      }
    }

    /// <summary>
    ///   Auto generated class for Tag Extension in IE GNSS-SatMeasElement.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagExtension
    {
      private IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
      private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
      private IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;

      /// <summary>
      ///   Gets bitmapLength
      ///   bitmapLength
      /// </summary>
      public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
      {
        get
        {
          return this._bitmapLength;
        }
        internal set
        {
          this._bitmapLength = value;
        }
      }

      /// <summary>
      ///   Gets bitmapOfOptionalFlagsExtension
      ///   bitmapOfOptionalFlagsExtension
      /// </summary>
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
      {
        get
        {
          return this._bitmapOfOptionalFlagsExtension;
        }
        internal set
        {
          this._bitmapOfOptionalFlagsExtension = value;
        }
      }

      /// <summary>
      ///   Gets unknownExtensionAddition
      ///   unknownExtensionAddition
      /// </summary>
      public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
      {
        get
        {
          return this._unknownExtensionAddition;
        }
        internal set
        {
          this._unknownExtensionAddition = value;
        }
      }

      /// <summary>
      ///   Decode TagExtension
      /// </summary>
      /// <param name="frame">Data frame buffer</param>
      /// <param name="cursor">Cursor location in data frame for decoding</param>
      /// <param name="context">Context data for decoding</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        var ieBitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
        ieBitmapLength.Decode(frame, cursor, context);
        this.BitmapLength = ieBitmapLength;
        var ieBitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
        ieBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
        this.BitmapOfOptionalFlagsExtension = ieBitmapOfOptionalFlagsExtension;
        var ieUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
        ieUnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
        this.UnknownExtensionAddition = ieUnknownExtensionAddition;
      }
    }
  }
}
