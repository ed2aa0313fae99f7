using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// A logrecord message containing information about the serving cell.
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.Qualcomm_Lte_RrcServingCellInformation)]
	[ParentMessage((long) MessageIdentity.Qualcomm_Lte_Logrecord, typeof(QualcommLteLogrecordMessage))]
	[DisplayName("LTE RRC Serving Cell Information")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommLteRrcServingCellInformation : QualcommLteLogrecordMessage
	{
    #region Static

    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRrcServingCellInformation));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QualcommLteRrcServingCellInformation(identity, data);
    }

    #endregion

    #region Fields

    private byte version;
		/// <summary>
		/// Defines the version number of the message.
		/// </summary>
    public byte Version
    {
      get { return version; }
      internal set { version = value; }
    }

    private TagVersion2 optionalVersion2;
		/// <summary>
		/// Defines the second version of the message.
		/// </summary>
    public TagVersion2 OptionalVersion2
    {
      get { return optionalVersion2; }
      internal set { optionalVersion2 = value; }
    }

    private TagVersion3 optionalVersion3;
		/// <summary>
		/// Defines the third version of the message.
		/// </summary>
    public TagVersion3 OptionalVersion3
    {
      get { return optionalVersion3; }
      internal set { optionalVersion3 = value; }
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the QualcommLteRrcServingCellInformation class.
    /// </summary>
    protected QualcommLteRrcServingCellInformation(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    #endregion

    #region Methods

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      // Version
      Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if ((Version < 2) || (Version > 3))
      {
        context.AddRangeFaultWarning("Field 'Version' has invalid value '{0}'.", Version, "The received value is not allowed.", cursor.BitPosition - 8, cursor.BitPosition - 1);
      }
      else if(Version == 2)
      {
        TagVersion2 tagVersion2 = new TagVersion2();
        tagVersion2.Decode(frame, cursor, context);
        OptionalVersion2 = tagVersion2;
      }
      else if (Version == 3)
      {
        TagVersion3 tagVersion3 = new TagVersion3();
        tagVersion3.Decode(frame, cursor, context);
        OptionalVersion3 = tagVersion3;
      }
    }

    #endregion

    #region Structures

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagVersion2
    {
      private ushort physicalCellId;
      public ushort PHYSICAL_CELL_ID
      {
        get { return physicalCellId; }
        internal set { physicalCellId = value; }
      }

      private ushort dlFreq;
      public ushort DL_FREQ
      {
        get { return dlFreq; }
        internal set { dlFreq = value; }
      }

      private ushort ulFreq;
      public ushort UL_FREQ
      {
        get { return ulFreq; }
        internal set { ulFreq = value; }
      }

      private byte dlBandwidth;
      public byte DL_BANDWIDTH
      {
        get { return dlBandwidth; }
        internal set { dlBandwidth = value; }
      }

      private byte ulBandwidth;
      public byte UL_BANDWIDTH
      {
        get { return ulBandwidth; }
        internal set { ulBandwidth = value; }
      }

      private uint cellIdentity;
      public uint CELL_IDENTITY
      {
        get { return cellIdentity; }
        internal set { cellIdentity = value; }
      }

      private ushort trackingAreaCode;
      public ushort TRACKING_AREA_CODE
      {
        get { return trackingAreaCode; }
        internal set { trackingAreaCode = value; }
      }

      private uint freqBandIndicator;
      public uint FREQ_BAND_INDICATOR
      {
        get { return freqBandIndicator; }
        internal set { freqBandIndicator = value; }
      }

      private ushort galsaren;
      public ushort GALSAREN
      {
        get { return galsaren; }
        internal set { galsaren = value; }
      }

      private byte numberOfMncDigits;
      public byte NumberOfMncDigits
      {
        get { return numberOfMncDigits; }
        internal set { numberOfMncDigits = value; }
      }

      private ushort mnc;
      public ushort MNC
      {
        get { return mnc; }
        internal set { mnc = value; }
      }

      private byte allowedAccess;
      public byte AllowedAccess
      {
        get { return allowedAccess; }
        internal set { allowedAccess = value; }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        // Physical Cell Id
        PHYSICAL_CELL_ID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        if (PHYSICAL_CELL_ID > 503)
        {
          context.AddRangeFaultWarning("Field 'Physical Cell Id' has invalid value '{0}'.", PHYSICAL_CELL_ID, "The received value is not allowed.", cursor.BitPosition - 16, cursor.BitPosition - 1);
        }

        // DL Freq
        DL_FREQ = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

        // UL Freq
        UL_FREQ = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

        // DL Bandwidth
        DL_BANDWIDTH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        // UL Bandwidth
        UL_BANDWIDTH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        // Cell Identity
        CELL_IDENTITY = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

        // Tracking Area Code
        TRACKING_AREA_CODE = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

        // Freq Band Indicator
        FREQ_BAND_INDICATOR = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        if ((FREQ_BAND_INDICATOR < 1) || (FREQ_BAND_INDICATOR > 64))
        {
          context.AddRangeFaultWarning("Field 'Freq Band Indicator' has invalid value '{0}'.", FREQ_BAND_INDICATOR, "The received value is not allowed.", cursor.BitPosition - 32, cursor.BitPosition - 1);
        }

        // GALSAREN
        GALSAREN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

        // Number of MNC Digits
        NumberOfMncDigits = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if ((NumberOfMncDigits < 2) || (NumberOfMncDigits > 3))
        {
          context.AddRangeFaultWarning("Field 'Number of MNC Digits' has invalid value '{0}'.", NumberOfMncDigits, "The received value is not allowed.", cursor.BitPosition - 8, cursor.BitPosition - 1);
        }

        // MNC
        MNC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

        // Allowed Access
        AllowedAccess = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      }

    }

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagVersion3
    {
      private ushort physicalCellId;
      public ushort PHYSICAL_CELL_ID
      {
        get { return physicalCellId; }
        internal set { physicalCellId = value; }
      }

      private uint dlFreq;
      public uint DL_FREQ
      {
        get { return dlFreq; }
        internal set { dlFreq = value; }
      }

      private uint ulFreq;
      public uint UL_FREQ
      {
        get { return ulFreq; }
        internal set { ulFreq = value; }
      }

      private byte dlBandwidth;
      public byte DL_BANDWIDTH
      {
        get { return dlBandwidth; }
        internal set { dlBandwidth = value; }
      }

      private byte ulBandwidth;
      public byte UL_BANDWIDTH
      {
        get { return ulBandwidth; }
        internal set { ulBandwidth = value; }
      }

      private uint cellIdentity;
      public uint CELL_IDENTITY
      {
        get { return cellIdentity; }
        internal set { cellIdentity = value; }
      }

      private ushort trackingAreaCode;
      public ushort TRACKING_AREA_CODE
      {
        get { return trackingAreaCode; }
        internal set { trackingAreaCode = value; }
      }

      private uint freqBandIndicator;
      public uint FREQ_BAND_INDICATOR
      {
        get { return freqBandIndicator; }
        internal set { freqBandIndicator = value; }
      }

      private ushort galsaren;
      public ushort GALSAREN
      {
        get { return galsaren; }
        internal set { galsaren = value; }
      }

      private byte numberOfMncDigits;
      public byte NumberOfMncDigits
      {
        get { return numberOfMncDigits; }
        internal set { numberOfMncDigits = value; }
      }

      private ushort mnc;
      public ushort MNC
      {
        get { return mnc; }
        internal set { mnc = value; }
      }

      private byte allowedAccess;
      public byte AllowedAccess
      {
        get { return allowedAccess; }
        internal set { allowedAccess = value; }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {

        // Physical Cell Id
        PHYSICAL_CELL_ID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        if (PHYSICAL_CELL_ID > 503)
        {
          context.AddRangeFaultWarning("Field 'Physical Cell Id' has invalid value '{0}'.", PHYSICAL_CELL_ID, "The received value is not allowed.", cursor.BitPosition - 16, cursor.BitPosition - 1);
        }

        // DL Freq
        DL_FREQ = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

        // UL Freq
        UL_FREQ = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

        // DL Bandwidth
        DL_BANDWIDTH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        // UL Bandwidth
        UL_BANDWIDTH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        // Cell Identity
        CELL_IDENTITY = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

        // Tracking Area Code
        TRACKING_AREA_CODE = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

        // Freq Band Indicator
        FREQ_BAND_INDICATOR = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        if ((FREQ_BAND_INDICATOR < 1) || (FREQ_BAND_INDICATOR > 64))
        {
          context.AddRangeFaultWarning("Field 'Freq Band Indicator' has invalid value '{0}'.", FREQ_BAND_INDICATOR, "The received value is not allowed.", cursor.BitPosition - 32, cursor.BitPosition - 1);
        }

        // GALSAREN
        GALSAREN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

        // Number of MNC Digits
        NumberOfMncDigits = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if ((NumberOfMncDigits < 2) || (NumberOfMncDigits > 3))
        {
          context.AddRangeFaultWarning("Field 'Number of MNC Digits' has invalid value '{0}'.", NumberOfMncDigits, "The received value is not allowed.", cursor.BitPosition - 8, cursor.BitPosition - 1);
        }

        // MNC
        MNC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

        // Allowed Access
        AllowedAccess = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      }

    }

    #endregion

  }

}
