using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;



namespace NORRIRA.Decoder.Messages.Qualcomm
{
  /// <summary>
  /// Log packet contains information about LL1 Uplink Physical Shared Channel
  /// Transmission Parameters (PUSCH)
  /// </summary>
  [Serializable, MessageAttribute(MessageIdentity.QualcommLteLlPuschTxReport)]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [System.ComponentModel.DisplayName("LL1 PUSCH Tx Report")]
  [ParentMessage(45369, typeof(QualcommLteLogrecordMessage))]
  public class QualcommLteLlPuschTxReport : QualcommLteLogrecordMessage
  {
    #region IdentifyMessage

    /// <summary>
    /// The internal create message.
    /// </summary>
    /// <param name="manager">
    /// The manager.
    /// </param>
    /// <param name="cursor">
    /// The cursor.
    /// </param>
    /// <param name="data">
    /// The data.
    /// </param>
    /// <param name="context">
    /// The context.
    /// </param>
    /// <returns>
    /// The <see cref="Message"/>.
    /// </returns>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLlPuschTxReport));
    }

    #endregion
    #region CreateMessage

    /// <summary>
    /// The internal create message.
    /// </summary>
    /// <param name="identity">
    /// The identity.
    /// </param>
    /// <param name="data">
    /// The data.
    /// </param>
    /// <returns>
    /// The <see cref="Message"/>.
    /// </returns>
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QualcommLteLlPuschTxReport(identity, data);
    }

    #endregion

    /// <summary>
    /// Initializes a new instance of the QualcommLteLlPuschTxReport class.
    /// </summary>
    /// <param name="identity">
    /// The package identifier.
    /// </param>
    /// <param name="data">
    /// The data.
    /// </param>
    protected QualcommLteLlPuschTxReport(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    /// <summary>
    ///   This Type holds the following Information e_PuschTxVersion
    /// </summary>
    private byte version;

    /// <summary>
    ///   This Type holds the following Information f_KnownVersion
    /// </summary>
    private TagKnownVersion optionalKnownVersion;

    public byte Version
    {
      get
      {
        return this.version;
      }
      internal set
      {
        this.version = value;
      }
    }

    public TagKnownVersion OptionalKnownVersion
    {
      get
      {
        return this.optionalKnownVersion;
      }
      internal set
      {
        this.optionalKnownVersion = value;
      }
    }
    #region DecodeMessage

    /// <summary>
    /// The decode message.
    /// </summary>
    /// <param name="frame">
    /// The frame.
    /// </param>
    /// <param name="cursor">
    /// The cursor.
    /// </param>
    /// <param name="context">
    /// The context.
    /// </param>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if (this.Version < 2 || this.Version > 42)
        context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(12274), (object)this.Version, StringLibrary.GetUnescapedString(62841), cursor.BitPosition - 8, cursor.BitPosition - 1);
      if (this.Version < 2 || this.Version > 42)
        return;
      QualcommLteLlPuschTxReport.TagKnownVersion knownVersion = new QualcommLteLlPuschTxReport.TagKnownVersion();
      knownVersion.Decode(frame, cursor, context, this.Version);
      this.OptionalKnownVersion = knownVersion;
    }

    #endregion DecodeMessage
    /// <summary>
    /// The tag known version.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagKnownVersion
    {
      /// <summary>
      /// This Type holds the following Information e_ServingCellId
      /// </summary>
      private ushort servingCellId;

      /// <summary>
      /// This Type holds the following Information e_NumberOfRecords
      /// </summary>
      private byte numberOfRecords;

      /// <summary>
      /// This Type holds the following Information e_DispatchSfnSf
      /// </summary>
      private ushort dispatchSfnSf;

      /// <summary>
      /// This Type holds the following Information f_OptionalRecords
      /// </summary>
      private ReadOnlyCollection<TagKnownVersion.RecordsElement> optionalRecords;

      public ushort ServingCellId
      {
        get
        {
          return this.servingCellId;
        }
        internal set
        {
          this.servingCellId = value;
        }
      }

      public byte NumberOfRecords
      {
        get
        {
          return this.numberOfRecords;
        }
        internal set
        {
          this.numberOfRecords = value;
        }
      }

      public ushort DispatchSfnSf
      {
        get
        {
          return this.dispatchSfnSf;
        }
        internal set
        {
          this.dispatchSfnSf = value;
        }
      }

      public ReadOnlyCollection<TagKnownVersion.RecordsElement> OptionalRecords
      {
        get
        {
          return this.optionalRecords;
        }
        internal set
        {
          this.optionalRecords = value;
        }
      }
      #region Decode
      /// <summary>
      /// The decode.
      /// </summary>
      /// <param name="frame">
      /// The frame.
      /// </param>
      /// <param name="cursor">
      /// The cursor.
      /// </param>
      /// <param name="context">
      /// The context.
      /// </param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
      {
        uint num1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
        byte[] data = new byte[3];
        ReverseCursor cursor1 = new ReverseCursor(24, true);
        data[0] = (byte) ((int) num1 >> 16 & (int) byte.MaxValue);
        data[1] = (byte) ((int) num1 >> 8 & (int) byte.MaxValue);
        data[2] = (byte) ((int) num1 & (int) byte.MaxValue);
        this.ServingCellId = (ushort) DataBitConverter.ToUInt32BigEndian(data, cursor1, 9);
        if (this.ServingCellId > (ushort) 504)
          context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(39383), (object) this.ServingCellId, StringLibrary.GetUnescapedString(45461), cursor.BitPosition - 9, cursor.BitPosition - 1);
        this.NumberOfRecords = (byte) DataBitConverter.ToUInt32BigEndian(data, cursor1, 5);
        if (this.NumberOfRecords > (byte) 20)
          context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(43235), (object) this.NumberOfRecords, StringLibrary.GetUnescapedString(31014), cursor.BitPosition - 5, cursor.BitPosition - 1);
        cursor1.Move(10);
        this.DispatchSfnSf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        cursor.Move(16);
        if (cursor.BitsLeft <= 0)
          return;
        int capacity = 20;
        if (this.NumberOfRecords <= (byte) 20)
          capacity = (int) this.NumberOfRecords;
        List<TagKnownVersion.RecordsElement> recordsElementList = new List<TagKnownVersion.RecordsElement>(capacity);
        for (int index = 0; index < 20 && index < (int) this.NumberOfRecords; ++index)
        {
          TagKnownVersion.RecordsElement recordsElement = new TagKnownVersion.RecordsElement();
          recordsElement.Decode(frame, cursor, context, Version);
          recordsElementList.Add(recordsElement);
        }
        this.OptionalRecords = new ReadOnlyCollection<TagKnownVersion.RecordsElement>((IList<TagKnownVersion.RecordsElement>) recordsElementList);
      }
      #endregion

      public TagKnownVersion()
      {
      }

      /// <summary>
      /// The records element.
      /// </summary>
      [Serializable]
      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class RecordsElement
      {
        /// <summary>
        /// This Type holds the following Information e_CurrentSfnSf
        /// </summary>
        private ushort currentSfnSf;

        /// <summary>
        /// This Type holds the following Information e_CodingRateData
        /// </summary>
        private ushort codingRateData;

        /// <summary>
        /// This Type holds the following Information f_OptionalLTFOUR
        /// </summary>
        private TagLTFOUR optionalLTFOUR;

        /// <summary>
        /// This Type holds the following Information f_OptionalLT22GTFOUR
        /// </summary>
        private TagLT22GTFOUR optionalLT22GTFOUR;

        /// <summary>
        /// This Type holds the following Information f_OptionalVer23
        /// </summary>
        private TagVer23 optionalVer23;

        /// <summary>
        /// This Type holds the following Information f_OptionalVer25
        /// </summary>
        private TagVer25 optionalVer25;

        /// <summary>
        /// This Type holds the following Information f_OptionalVer41
        /// </summary>
        private TagVer41 optionalVer41;

        /// <summary>
        /// This Type holds the following Information f_OptionalVer42
        /// </summary>
        private TagVer42 optionalVer42;

        public ushort CurrentSfnSf
      {
          get
          {
            return this.currentSfnSf;
          }
          internal set
          {
            this.currentSfnSf = value;
          }
        }

        public ushort CodingRateData
      {
          get
          {
            return this.codingRateData;
          }
          internal set
          {
            this.codingRateData = value;
          }
        }

        public TagLTFOUR OptionalLTFOUR
      {
          get
          {
            return this.optionalLTFOUR;
          }
          internal set
          {
            this.optionalLTFOUR = value;
          }
        }

        public TagLT22GTFOUR OptionalLT22GTFOUR
      {
          get
          {
            return this.optionalLT22GTFOUR;
          }
          internal set
          {
            this.optionalLT22GTFOUR = value;
          }
        }

        public TagVer23 OptionalVer23
      {
          get
          {
            return this.optionalVer23;
          }
          internal set
          {
            this.optionalVer23 = value;
          }
        }

        public TagVer25 OptionalVer25
      {
          get
          {
            return this.optionalVer25;
          }
          internal set
          {
            this.optionalVer25 = value;
          }
        }

        public TagVer41 OptionalVer41
      {
          get
          {
            return this.optionalVer41;
          }
          internal set
          {
            this.optionalVer41 = value;
          }
        }

        public TagVer42 OptionalVer42
      {
          get
          {
            return this.optionalVer42;
          }
          internal set
          {
            this.optionalVer42 = value;
          }
        }
        #region Decode
        /// <summary>
        /// The decode.
        /// </summary>
        /// <param name="frame">
        /// The frame.
        /// </param>
        /// <param name="cursor">
        /// The cursor.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
        {
          this.CurrentSfnSf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          this.CodingRateData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          if ((int) Version <= 4)
          {
            QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLTFOUR ltFour = new QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLTFOUR();
            ltFour.Decode(frame, cursor, context, Version);
            this.OptionalLTFOUR = ltFour;
          }
          else if ((int) Version <= 22)
          {
            QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLT22GTFOUR lt22GtFour = new QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLT22GTFOUR();
            lt22GtFour.Decode(frame, cursor, context, Version);
            this.OptionalLT22GTFOUR = lt22GtFour;
          }
          else if ((int) Version == 23)
          {
            QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagVer23 ver23 = new QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagVer23();
            ver23.Decode(frame, cursor, context, Version);
            this.OptionalVer23 = ver23;
          }
          else if ((int) Version == 25)
          {
            QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagVer25 ver25 = new QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagVer25();
            ver25.Decode(frame, cursor, context, Version);
            this.OptionalVer25 = ver25;
          }
          else if ((int) Version == 41)
          {
            QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagVer41 ver41 = new QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagVer41();
            ver41.Decode(frame, cursor, context, Version);
            this.OptionalVer41 = ver41;
          }
          else
          {
            if ((int) Version != 42)
              return;

            QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagVer42 ver42 = new
            QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagVer42();
            ver42.Decode(frame, cursor, context, Version);
            this.OptionalVer42 = ver42;
          }
        }

        #endregion Decode
        public RecordsElement()
        {
        }

        /// <summary>
        /// The tag lt fo ur.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagLTFOUR
        {
          /// <summary>
          ///   This Type holds the following Information e_AckState
          /// </summary>
          private AckCqiRiAckState ackState;

          /// <summary>
          ///   This Type holds the following Information e_CqiState
          /// </summary>
          private AckCqiRiAckState cqiState;

          /// <summary>
          ///   This Type holds the following Information e_RiState
          /// </summary>
          private AckCqiRiAckState riState;

          /// <summary>
          ///   This Type holds the following Information e_FrequencyHopping
          /// </summary>
          private FrequencyHopping frequencyHopping;

          /// <summary>
          ///   This Type holds the following Information e_RetransmissionIndex
          /// </summary>
          private byte retransmissionIndex;

          /// <summary>
          ///   This Type holds the following Information e_CyclicShiftOfDmrsSymbolsSlot0
          /// </summary>
          private byte cyclicShiftOfDmrsSymbolsSlot0;

          /// <summary>
          ///   This Type holds the following Information e_MirrorHopping
          /// </summary>
          private MirrorHopping mirrorHopping;

          /// <summary>
          ///   This Type holds the following Information e_RedundancyVersion
          /// </summary>
          private byte redundancyVersion;

          /// <summary>
          ///   This Type holds the following Information e_CyclicShiftOfDmrsSymbolsSlot1
          /// </summary>
          private byte cyclicShiftOfDmrsSymbolsSlot1;

          /// <summary>
          ///   This Type holds the following Information e_DmrsRootSlot0
          /// </summary>
          private ushort dmrsRootSlot0;

          /// <summary>
          ///   This Type holds the following Information e_UeSrsOn
          /// </summary>
          private OffOn ueSrsOn;

          /// <summary>
          ///   This Type holds the following Information e_DmrsRootSlot1
          /// </summary>
          private ushort dmrsRootSlot1;

          /// <summary>
          ///   This Type holds the following Information e_StartResourceBlockRbForSlot0
          /// </summary>
          private byte startResourceBlockRbForSlot0;

          /// <summary>
          ///   This Type holds the following Information e_StartResourceBlockRbForSlot1
          /// </summary>
          private byte startResourceBlockRbForSlot1;

          /// <summary>
          ///   This Type holds the following Information e_NumberOfRb
          /// </summary>
          private byte numberOfRb;

          /// <summary>
          ///   This Type holds the following Information e_PuschTbSizeInBytes
          /// </summary>
          private ushort puschTbSizeInBytes;

          /// <summary>
          ///   This Type holds the following Information e_NumAckBits
          /// </summary>
          private byte numAckBits;

          /// <summary>
          ///   This Type holds the following Information e_AckPayload
          /// </summary>
          private byte ackPayload;

          /// <summary>
          ///   This Type holds the following Information e_RateMatchedAckBits
          /// </summary>
          private ushort rateMatchedAckBits;

          /// <summary>
          ///   This Type holds the following Information e_NumRiBits
          /// </summary>
          private byte numRiBits;

          /// <summary>
          ///   This Type holds the following Information e_RiPayload
          /// </summary>
          private byte riPayload;

          /// <summary>
          ///   This Type holds the following Information e_RateMatchedRiBits
          /// </summary>
          private byte rateMatchedRiBits;

          /// <summary>
          ///   This Type holds the following Information e_PuschModOrder
          /// </summary>
          private LtePuschModOrder puschModOrder;

          /// <summary>
          ///   This Type holds the following Information e_PuschDigitalGain_dB
          /// </summary>
          private byte puschDigitalGain_dB;

          /// <summary>
          ///   This Type holds the following Information e_SrsOccasion
          /// </summary>
          private OffOn srsOccasion;

          /// <summary>
          ///   This Type holds the following Information e_PuschTransmitPower_dBm
          /// </summary>
          private sbyte puschTransmitPower_dBm;

          /// <summary>
          ///   This Type holds the following Information e_NumCqiBits
          /// </summary>
          private byte numCqiBits;

          /// <summary>
          ///   This Type holds the following Information e_RateMatchedCqiBits
          /// </summary>
          private ushort rateMatchedCqiBits;

          /// <summary>
          ///   This Type holds the following Information e_CqiPayload1
          /// </summary>
          private uint cqiPayload1;

          /// <summary>
          ///   This Type holds the following Information e_CqiPayload2
          /// </summary>
          private uint cqiPayload2;

          /// <summary>
          ///   This Type holds the following Information e_CqiPayload3
          /// </summary>
          private uint cqiPayload3;

          /// <summary>
          ///   This Type holds the following Information f_OptionalVersion3OrHigher
          /// </summary>
          private TagLTFOUR.TagVersion3OrHigher optionalVersion3OrHigher;

          public AckCqiRiAckState AckState
          {
            get
            {
              return this.ackState;
            }
            internal set
            {
              this.ackState = value;
            }
          }

          public AckCqiRiAckState CqiState
          {
            get
            {
              return this.cqiState;
            }
            internal set
            {
              this.cqiState = value;
            }
          }

          public AckCqiRiAckState RiState
          {
            get
            {
              return this.riState;
            }
            internal set
            {
              this.riState = value;
            }
          }

          public FrequencyHopping FrequencyHopping
          {
            get
            {
              return this.frequencyHopping;
            }
            internal set
            {
              this.frequencyHopping = value;
            }
          }

          public byte RetransmissionIndex
          {
            get
            {
              return this.retransmissionIndex;
            }
            internal set
            {
              this.retransmissionIndex = value;
            }
          }

          public byte CyclicShiftOfDmrsSymbolsSlot0
          {
            get
            {
              return this.cyclicShiftOfDmrsSymbolsSlot0;
            }
            internal set
            {
              this.cyclicShiftOfDmrsSymbolsSlot0 = value;
            }
          }

          public MirrorHopping MirrorHopping
          {
            get
            {
              return this.mirrorHopping;
            }
            internal set
            {
              this.mirrorHopping = value;
            }
          }

          public byte RedundancyVersion
          {
            get
            {
              return this.redundancyVersion;
            }
            internal set
            {
              this.redundancyVersion = value;
            }
          }

          public byte CyclicShiftOfDmrsSymbolsSlot1
          {
            get
            {
              return this.cyclicShiftOfDmrsSymbolsSlot1;
            }
            internal set
            {
              this.cyclicShiftOfDmrsSymbolsSlot1 = value;
            }
          }

          public ushort DmrsRootSlot0
          {
            get
            {
              return this.dmrsRootSlot0;
            }
            internal set
            {
              this.dmrsRootSlot0 = value;
            }
          }

          public OffOn UeSrsOn
          {
            get
            {
              return this.ueSrsOn;
            }
            internal set
            {
              this.ueSrsOn = value;
            }
          }

          public ushort DmrsRootSlot1
          {
            get
            {
              return this.dmrsRootSlot1;
            }
            internal set
            {
              this.dmrsRootSlot1 = value;
            }
          }

          public byte StartResourceBlockRbForSlot0
          {
            get
            {
              return this.startResourceBlockRbForSlot0;
            }
            internal set
            {
              this.startResourceBlockRbForSlot0 = value;
            }
          }

          public byte StartResourceBlockRbForSlot1
          {
            get
            {
              return this.startResourceBlockRbForSlot1;
            }
            internal set
            {
              this.startResourceBlockRbForSlot1 = value;
            }
          }

          public byte NumberOfRb
          {
            get
            {
              return this.numberOfRb;
            }
            internal set
            {
              this.numberOfRb = value;
            }
          }

          public ushort PuschTbSizeInBytes
          {
            get
            {
              return this.puschTbSizeInBytes;
            }
            internal set
            {
              this.puschTbSizeInBytes = value;
            }
          }

          public byte NumAckBits
          {
            get
            {
              return this.numAckBits;
            }
            internal set
            {
              this.numAckBits = value;
            }
          }

          public byte AckPayload
          {
            get
            {
              return this.ackPayload;
            }
            internal set
            {
              this.ackPayload = value;
            }
          }

          public ushort RateMatchedAckBits
          {
            get
            {
              return this.rateMatchedAckBits;
            }
            internal set
            {
              this.rateMatchedAckBits = value;
            }
          }

          public byte NumRiBits
          {
            get
            {
              return this.numRiBits;
            }
            internal set
            {
              this.numRiBits = value;
            }
          }

          public byte RiPayload
          {
            get
            {
              return this.riPayload;
            }
            internal set
            {
              this.riPayload = value;
            }
          }

          public byte RateMatchedRiBits
          {
            get
            {
              return this.rateMatchedRiBits;
            }
            internal set
            {
              this.rateMatchedRiBits = value;
            }
          }

          public LtePuschModOrder PuschModOrder
          {
            get
            {
              return this.puschModOrder;
            }
            internal set
            {
              this.puschModOrder = value;
            }
          }

          public byte PuschDigitalGain_dB
          {
            get
            {
              return this.puschDigitalGain_dB;
            }
            internal set
            {
              this.puschDigitalGain_dB = value;
            }
          }

          public OffOn SrsOccasion
          {
            get
            {
              return this.srsOccasion;
            }
            internal set
            {
              this.srsOccasion = value;
            }
          }

          public sbyte PuschTransmitPower_dBm
          {
            get
            {
              return this.puschTransmitPower_dBm;
            }
            internal set
            {
              this.puschTransmitPower_dBm = value;
            }
          }

          public byte NumCqiBits
          {
            get
            {
              return this.numCqiBits;
            }
            internal set
            {
              this.numCqiBits = value;
            }
          }

          public ushort RateMatchedCqiBits
          {
            get
            {
              return this.rateMatchedCqiBits;
            }
            internal set
            {
              this.rateMatchedCqiBits = value;
            }
          }

          public uint CqiPayload1
          {
            get
            {
              return this.cqiPayload1;
            }
            internal set
            {
              this.cqiPayload1 = value;
            }
          }

          public uint CqiPayload2
          {
            get
            {
              return this.cqiPayload2;
            }
            internal set
            {
              this.cqiPayload2 = value;
            }
          }

          public uint CqiPayload3
          {
            get
            {
              return this.cqiPayload3;
            }
            internal set
            {
              this.cqiPayload3 = value;
            }
          }

          public TagLTFOUR.TagVersion3OrHigher OptionalVersion3OrHigher
          {
            get
            {
              return this.optionalVersion3OrHigher;
            }
            internal set
            {
              this.optionalVersion3OrHigher = value;
            }
          }
          #region Decode
          /// <summary>
          /// The decode.
          /// </summary>
          /// <param name="frame">
          /// The frame.
          /// </param>
          /// <param name="cursor">
          /// The cursor.
          /// </param>
          /// <param name="context">
          /// The context.
          /// </param>
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
          {
            uint num1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            byte[] data = new byte[1];
            ReverseCursor cursor1 = new ReverseCursor(8, true);
            data[0] = (byte) ((int) num1 & (int) byte.MaxValue);
            this.AckState = (AckCqiRiAckState) DataBitConverter.ToUInt32BigEndian(data, cursor1, 1);
            this.CqiState = (AckCqiRiAckState) DataBitConverter.ToUInt32BigEndian(data, cursor1, 1);
            this.RiState = (AckCqiRiAckState) DataBitConverter.ToUInt32BigEndian(data, cursor1, 1);
            this.FrequencyHopping = (FrequencyHopping) DataBitConverter.ToUInt32BigEndian(data,
            cursor1, 2);
            this.RetransmissionIndex = (byte) DataBitConverter.ToUInt32BigEndian(data, cursor1, 3);
            this.CyclicShiftOfDmrsSymbolsSlot0 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            if (this.CyclicShiftOfDmrsSymbolsSlot0 > (byte) 11)
              context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(53928), (object) this.CyclicShiftOfDmrsSymbolsSlot0, StringLibrary.GetUnescapedString(19263), cursor.BitPosition - 4, cursor.BitPosition - 1);
            this.MirrorHopping = (MirrorHopping) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.RedundancyVersion = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            uint num2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] data1 = new byte[2];
            ReverseCursor cursor2 = new ReverseCursor(16, true);
            data1[0] = (byte) ((int) num2 >> 8 & (int) byte.MaxValue);
            data1[1] = (byte) ((int) num2 & (int) byte.MaxValue);
            this.CyclicShiftOfDmrsSymbolsSlot1 = (byte) DataBitConverter.ToUInt32BigEndian(data1, cursor2, 4);
            if (this.CyclicShiftOfDmrsSymbolsSlot1 > (byte) 11)
              context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(20461), (object)
              this.CyclicShiftOfDmrsSymbolsSlot1, StringLibrary.GetUnescapedString(19263),
              cursor.BitPosition - 4, cursor.BitPosition - 1);
            this.DmrsRootSlot0 = (ushort) DataBitConverter.ToUInt32BigEndian(data1, cursor2, 11);
            if (this.DmrsRootSlot0 > (ushort) 1291)
              context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(12797), (object) this.DmrsRootSlot0, StringLibrary.GetUnescapedString(38433), cursor.BitPosition - 11, cursor.BitPosition - 1);
            this.UeSrsOn = (OffOn) DataBitConverter.ToUInt32BigEndian(data1, cursor2, 1);
            uint num3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] data2 = new byte[4];
            ReverseCursor cursor3 = new ReverseCursor(32, true);
            data2[0] = (byte) ((int) num3 >> 24 & (int) byte.MaxValue);
            data2[1] = (byte) ((int) num3 >> 16 & (int) byte.MaxValue);
            data2[2] = (byte) ((int) num3 >> 8 & (int) byte.MaxValue);
            data2[3] = (byte) ((int) num3 & (int) byte.MaxValue);
            this.DmrsRootSlot1 = (ushort) DataBitConverter.ToUInt32BigEndian(data2, cursor3, 11);
            if (this.DmrsRootSlot1 > (ushort) 1291)
              context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(49940), (object)
              this.DmrsRootSlot1, StringLibrary.GetUnescapedString(38433), cursor.BitPosition - 11, cursor.BitPosition - 1);
            this.StartResourceBlockRbForSlot0 = (byte) DataBitConverter.ToUInt32BigEndian(data2
            , cursor3, 7);
            if (this.StartResourceBlockRbForSlot0 > (byte) 110)
              context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(16627), (object)
              this.StartResourceBlockRbForSlot0, StringLibrary.GetUnescapedString(32181),
              cursor.BitPosition - 7, cursor.BitPosition - 1);
            this.StartResourceBlockRbForSlot1 = (byte) DataBitConverter.ToUInt32BigEndian(data2
            , cursor3, 7);
            if (this.StartResourceBlockRbForSlot1 > (byte) 110)
              context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(40482), (object)
              this.StartResourceBlockRbForSlot1, StringLibrary.GetUnescapedString(32181),
              cursor.BitPosition - 7, cursor.BitPosition - 1);
            this.NumberOfRb = (byte) DataBitConverter.ToUInt32BigEndian(data2, cursor3, 7);
            if (this.NumberOfRb > (byte) 110)
              context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(59244), (object) this.NumberOfRb, StringLibrary.GetUnescapedString(32181), cursor.BitPosition - 7, cursor.BitPosition - 1);
            this.PuschTbSizeInBytes = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            uint num4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] data3 = new byte[2];
            ReverseCursor cursor4 = new ReverseCursor(16, true);
            data3[0] = (byte) ((int) num4 >> 8 & (int) byte.MaxValue);
            data3[1] = (byte) ((int) num4 & (int) byte.MaxValue);
            this.NumAckBits = (byte) DataBitConverter.ToUInt32BigEndian(data3, cursor4, 3);
            this.AckPayload = (byte) DataBitConverter.ToUInt32BigEndian(data3, cursor4, 4);
            this.RateMatchedAckBits = (ushort) DataBitConverter.ToUInt32BigEndian(data3, cursor4, 9);
            uint num5 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] data4 = new byte[4];
            ReverseCursor cursor5 = new ReverseCursor(32, true);
            data4[0] = (byte) ((int) num5 >> 24 & (int) byte.MaxValue);
            data4[1] = (byte) ((int) num5 >> 16 & (int) byte.MaxValue);
            data4[2] = (byte) ((int) num5 >> 8 & (int) byte.MaxValue);
            data4[3] = (byte) ((int) num5 & (int) byte.MaxValue);
            this.NumRiBits = (byte) DataBitConverter.ToUInt32BigEndian(data4, cursor5, 2);
            this.RiPayload = (byte) DataBitConverter.ToUInt32BigEndian(data4, cursor5, 2);
            this.RateMatchedRiBits = (byte) DataBitConverter.ToUInt32BigEndian(data4, cursor5, 6);
            this.PuschModOrder = (LtePuschModOrder) DataBitConverter.ToUInt32BigEndian(data4, cursor5, 2);
            this.PuschDigitalGain_dB = DataBitConverter.ToByteBigEndian(data4, cursor5);
            this.SrsOccasion = (OffOn) DataBitConverter.ToUInt32BigEndian(data4, cursor5, 1);
            cursor5.Move(11);
            uint num6 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] data5 = new byte[4];
            ReverseCursor cursor6 = new ReverseCursor(32, true);
            data5[0] = (byte) ((int) num6 >> 24 & (int) byte.MaxValue);
            data5[1] = (byte) ((int) num6 >> 16 & (int) byte.MaxValue);
            data5[2] = (byte) ((int) num6 >> 8 & (int) byte.MaxValue);
            data5[3] = (byte) ((int) num6 & (int) byte.MaxValue);
            this.PuschTransmitPower_dBm = (sbyte) DataBitConverter.ToInt32BigEndian(data5, cursor6, 7);
            this.NumCqiBits = (byte) DataBitConverter.ToUInt32BigEndian(data5, cursor6, 7);
            if (this.NumCqiBits > (byte) 66)
              context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(60640), (object)
              this.NumCqiBits, StringLibrary.GetUnescapedString(31064), cursor.BitPosition - 7, cursor.BitPosition - 1);
            this.RateMatchedCqiBits = (ushort) DataBitConverter.ToUInt32BigEndian(data5, cursor6, 13);
            if (this.RateMatchedCqiBits > (ushort) 4959)
              context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(10286), (object) this.RateMatchedCqiBits, StringLibrary.GetUnescapedString(396), cursor.BitPosition - 13, cursor.BitPosition - 1);
            cursor6.Move(5);
            this.CqiPayload1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.CqiPayload2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.CqiPayload3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if ((int) Version >= 3)
            {
              QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLTFOUR.TagVersion3OrHigher version3OrHigher = new QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLTFOUR.TagVersion3OrHigher();
              version3OrHigher.Decode(frame, cursor, context, Version);
              this.OptionalVersion3OrHigher = version3OrHigher;
            }
          }

          #endregion Decode

          public TagLTFOUR()
          {
          }

          /// <summary>
          /// The tag version 3 or higher.
          /// </summary>
          [Serializable]
          [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
          public class TagVersion3OrHigher
          {
            /// <summary>
            ///   This Type holds the following Information e_TxRotatorQ28
            /// </summary>
            private uint txRotatorQ28;

            /// <summary>
            ///   This Type holds the following Information f_OptionalVersion4OrHigher
            /// </summary>
            private TagLTFOUR.TagVersion3OrHigher.TagVersion4OrHigher optionalVersion4OrHigher;

            /// <summary>
            ///   This Type holds the following Information e_TxRotatorQ28
            /// </summary>

            public uint TxRotatorQ28
            {
              get
              {
                return this.txRotatorQ28;
              }
              internal set
              {
                this.txRotatorQ28 = value;
              }
            }

            public TagLTFOUR.TagVersion3OrHigher.TagVersion4OrHigher OptionalVersion4OrHigher
            {
              get
              {
                return this.optionalVersion4OrHigher;
              }
              internal set
              {
                this.optionalVersion4OrHigher = value;
              }
            }
            #region Decode
            /// <summary>
            /// The decode.
            /// </summary>
            /// <param name="frame">
            /// The frame.
            /// </param>
            /// <param name="cursor">
            /// The cursor.
            /// </param>
            /// <param name="context">
            /// The context.
            /// </param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
            {
              this.TxRotatorQ28 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
              if ((int) Version < 4)
                return;
              QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLTFOUR.TagVersion3OrHigher.TagVersion4OrHigher version4OrHigher = new QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLTFOUR.TagVersion3OrHigher.TagVersion4OrHigher();
              version4OrHigher.Decode(frame, cursor, context, Version);
              this.OptionalVersion4OrHigher = version4OrHigher;
            }
            #endregion

            public TagVersion3OrHigher()
            {
            }

            /// <summary>
            /// The tag version 4 or higher.
            /// </summary>
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersion4OrHigher
            {
              /// <summary>
              ///   This Type holds the following Information e_TxResampler
              /// </summary>
              private double txResampler;

              /// <summary>
              ///   This Type holds the following Information e_TxFreqErrorQ6
              /// </summary>
              private int txFreqErrorQ6;

              /// <summary>
              ///   This Type holds the following Information e_TxPllDlFreqErrorQ6
              /// </summary>
              private int txPllDlFreqErrorQ6;

              /// <summary>
              ///   This Type holds the following Information e_TxPllFcwInt
              /// </summary>
              private ushort txPllFcwInt;

              /// <summary>
              ///   This Type holds the following Information e_TxPllFcwFrac
              /// </summary>
              private uint txPllFcwFrac;

              /// <summary>
              /// Converts the raw resampler value.
              /// </summary>
              private static Func<uint, double> txResamplerConverter;

              /// <summary>
              ///   This Type holds the following Information e_TxResampler
              /// </summary>

              public double TxResampler
              {
                get
                {
                  return this.txResampler;
                }
                internal set
                {
                  this.txResampler = value;
                }
              }

              public int TxFreqErrorQ6
              {
                get
                {
                  return this.txFreqErrorQ6;
                }
                internal set
                {
                  this.txFreqErrorQ6 = value;
                }
              }

              public int TxPllDlFreqErrorQ6
              {
                get
                {
                  return this.txPllDlFreqErrorQ6;
                }
                internal set
                {
                  this.txPllDlFreqErrorQ6 = value;
                }
              }

              public ushort TxPllFcwInt
              {
                get
                {
                  return this.txPllFcwInt;
                }
                internal set
                {
                  this.txPllFcwInt = value;
                }
              }

              public uint TxPllFcwFrac
              {
                get
                {
                  return this.txPllFcwFrac;
                }
                internal set
                {
                  this.txPllFcwFrac = value;
                }
              }
              #region Decode
              /// <summary>
              /// The decode.
              /// </summary>
              /// <param name="frame">
              /// The frame.
              /// </param>
              /// <param name="cursor">
              /// The cursor.
              /// </param>
              /// <param name="context">
              /// The context.
              /// </param>
              public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
              {
                if (QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLTFOUR.TagVersion3OrHigher.TagVersion4OrHigher.txResamplerConverter == null)
                  QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLTFOUR.
                  TagVersion3OrHigher.TagVersion4OrHigher.txResamplerConverter = new Func<uint, double>(
                  QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLTFOUR.
                  TagVersion3OrHigher.TagVersion4OrHigher.ConvertTxResampler);
                this.TxResampler = QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.
                TagLTFOUR.TagVersion3OrHigher.TagVersion4OrHigher.txResamplerConverter(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                this.TxFreqErrorQ6 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                this.TxPllDlFreqErrorQ6 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] data = new byte[4];
                data[0] = (byte) ((int) num >> 24 & (int) byte.MaxValue);
                data[1] = (byte) ((int) num >> 16 & (int) byte.MaxValue);
                data[2] = (byte) ((int) num >> 8 & (int) byte.MaxValue);
                data[3] = (byte) ((int) num & (int) byte.MaxValue);
                ReverseCursor cursor1 = new ReverseCursor(32, true);
                this.TxPllFcwInt = (ushort) DataBitConverter.ToUInt32BigEndian(data, (Cursor) cursor1, 12);
                this.TxPllFcwFrac = DataBitConverter.ToUInt32BigEndian(data, (Cursor) cursor1, 20);
              }

              #endregion

              /// <summary>
              /// Converts the raw resampler value to a fraction of 2^32.
              /// </summary>
              private static double ConvertTxResampler(uint x)
              {
                return (double) x / 4294967296.0;
              }
            }
          }
        }

        /// <summary>
        /// The tag lt 22 gt fo ur.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagLT22GTFOUR
        {
          /// <summary>
          ///   This Type holds the following Information e_AckState
          /// </summary>
          private AckCqiRiAckState ackState;

          /// <summary>
          ///   This Type holds the following Information e_CqiState
          /// </summary>
          private AckCqiRiAckState cqiState;

          /// <summary>
          ///   This Type holds the following Information e_RiState
          /// </summary>
          private AckCqiRiAckState riState;

          /// <summary>
          ///   This Type holds the following Information e_FrequencyHopping
          /// </summary>
          private FrequencyHopping frequencyHopping;

          /// <summary>
          ///   This Type holds the following Information e_RedundancyVersion
          /// </summary>
          private byte redundancyVersion;

          /// <summary>
          ///   This Type holds the following Information e_MirrorHopping
          /// </summary>
          private MirrorHopping mirrorHopping;

          /// <summary>
          ///   This Type holds the following Information e_CyclicShiftOfDmrsSymbolsSlot0
          /// </summary>
          private byte cyclicShiftOfDmrsSymbolsSlot0;

          /// <summary>
          ///   This Type holds the following Information e_CyclicShiftOfDmrsSymbolsSlot1
          /// </summary>
          private byte cyclicShiftOfDmrsSymbolsSlot1;

          /// <summary>
          ///   This Type holds the following Information e_DmrsRootSlot0
          /// </summary>
          private ushort dmrsRootSlot0;

          /// <summary>
          ///   This Type holds the following Information e_UeSrsOn
          /// </summary>
          private OffOn ueSrsOn;

          /// <summary>
          ///   This Type holds the following Information e_DmrsRootSlot1
          /// </summary>
          private ushort dmrsRootSlot1;

          /// <summary>
          ///   This Type holds the following Information e_StartResourceBlockRbForSlot0
          /// </summary>
          private byte startResourceBlockRbForSlot0;

          /// <summary>
          ///   This Type holds the following Information e_StartResourceBlockRbForSlot1
          /// </summary>
          private byte startResourceBlockRbForSlot1;

          /// <summary>
          ///   This Type holds the following Information e_NumberOfRb
          /// </summary>
          private byte numberOfRb;

          /// <summary>
          ///   This Type holds the following Information e_PuschTbSizeInBytes
          /// </summary>
          private ushort puschTbSizeInBytes;

          /// <summary>
          ///   This Type holds the following Information e_NumAckBits
          /// </summary>
          private byte numAckBits;

          /// <summary>
          ///   This Type holds the following Information e_AckPayload
          /// </summary>
          private byte ackPayload;

          /// <summary>
          ///   This Type holds the following Information e_RateMatchedAckBits
          /// </summary>
          private ushort rateMatchedAckBits;

          /// <summary>
          ///   This Type holds the following Information e_NumRiBits
          /// </summary>
          private byte numRiBits;

          /// <summary>
          ///   This Type holds the following Information e_RiPayload
          /// </summary>
          private byte riPayload;

          /// <summary>
          ///   This Type holds the following Information e_RateMatchedRiBits
          /// </summary>
          private byte rateMatchedRiBits;

          /// <summary>
          ///   This Type holds the following Information e_PuschModOrder
          /// </summary>
          private LtePuschModOrder puschModOrder;

          /// <summary>
          ///   This Type holds the following Information e_PuschDigitalGain_dB
          /// </summary>
          private byte puschDigitalGain_dB;

          /// <summary>
          ///   This Type holds the following Information e_SrsOccasion
          /// </summary>
          private OffOn srsOccasion;

          /// <summary>
          ///   This Type holds the following Information e_RetransmissionIndex
          /// </summary>
          private byte retransmissionIndex;

          /// <summary>
          ///   This Type holds the following Information f_OptionalVer6
          /// </summary>
          private TagLT22GTFOUR.TagVer6 optionalVer6;

          /// <summary>
          ///   This Type holds the following Information f_OptionalVer22
          /// </summary>
          private TagLT22GTFOUR.TagVer22 optionalVer22;

          public AckCqiRiAckState AckState
          {
            get
            {
              return this.ackState;
            }
            internal set
            {
              this.ackState = value;
            }
          }

          public AckCqiRiAckState CqiState
          {
            get
            {
              return this.cqiState;
            }
            internal set
            {
              this.cqiState = value;
            }
          }

          public AckCqiRiAckState RiState
          {
            get
            {
              return this.riState;
            }
            internal set
            {
              this.riState = value;
            }
          }

          public FrequencyHopping FrequencyHopping
          {
            get
            {
              return this.frequencyHopping;
            }
            internal set
            {
              this.frequencyHopping = value;
            }
          }

          public byte RedundancyVersion
          {
            get
            {
              return this.redundancyVersion;
            }
            internal set
            {
              this.redundancyVersion = value;
            }
          }

          public MirrorHopping MirrorHopping
          {
            get
            {
              return this.mirrorHopping;
            }
            internal set
            {
              this.mirrorHopping = value;
            }
          }

          public byte CyclicShiftOfDmrsSymbolsSlot0
          {
            get
            {
              return this.cyclicShiftOfDmrsSymbolsSlot0;
            }
            internal set
            {
              this.cyclicShiftOfDmrsSymbolsSlot0 = value;
            }
          }

          public byte CyclicShiftOfDmrsSymbolsSlot1
          {
            get
            {
              return this.cyclicShiftOfDmrsSymbolsSlot1;
            }
            internal set
            {
              this.cyclicShiftOfDmrsSymbolsSlot1 = value;
            }
          }

          public ushort DmrsRootSlot0
          {
            get
            {
              return this.dmrsRootSlot0;
            }
            internal set
            {
              this.dmrsRootSlot0 = value;
            }
          }

          public OffOn UeSrsOn
          {
            get
            {
              return this.ueSrsOn;
            }
            internal set
            {
              this.ueSrsOn = value;
            }
          }

          public ushort DmrsRootSlot1
          {
            get
            {
              return this.dmrsRootSlot1;
            }
            internal set
            {
              this.dmrsRootSlot1 = value;
            }
          }

          public byte StartResourceBlockRbForSlot0
          {
            get
            {
              return this.startResourceBlockRbForSlot0;
            }
            internal set
            {
              this.startResourceBlockRbForSlot0 = value;
            }
          }

          public byte StartResourceBlockRbForSlot1
          {
            get
            {
              return this.startResourceBlockRbForSlot1;
            }
            internal set
            {
              this.startResourceBlockRbForSlot1 = value;
            }
          }

          public byte NumberOfRb
          {
            get
            {
              return this.numberOfRb;
            }
            internal set
            {
              this.numberOfRb = value;
            }
          }

          public ushort PuschTbSizeInBytes
          {
            get
            {
              return this.puschTbSizeInBytes;
            }
            internal set
            {
              this.puschTbSizeInBytes = value;
            }
          }

          public byte NumAckBits
          {
            get
            {
              return this.numAckBits;
            }
            internal set
            {
              this.numAckBits = value;
            }
          }

          public byte AckPayload
          {
            get
            {
              return this.ackPayload;
            }
            internal set
            {
              this.ackPayload = value;
            }
          }

          public ushort RateMatchedAckBits
          {
            get
            {
              return this.rateMatchedAckBits;
            }
            internal set
            {
              this.rateMatchedAckBits = value;
            }
          }

          public byte NumRiBits
          {
            get
            {
              return this.numRiBits;
            }
            internal set
            {
              this.numRiBits = value;
            }
          }

          public byte RiPayload
          {
            get
            {
              return this.riPayload;
            }
            internal set
            {
              this.riPayload = value;
            }
          }

          public byte RateMatchedRiBits
          {
            get
            {
              return this.rateMatchedRiBits;
            }
            internal set
            {
              this.rateMatchedRiBits = value;
            }
          }

          public LtePuschModOrder PuschModOrder
          {
            get
            {
              return this.puschModOrder;
            }
            internal set
            {
              this.puschModOrder = value;
            }
          }

          public byte PuschDigitalGain_dB
          {
            get
            {
              return this.puschDigitalGain_dB;
            }
            internal set
            {
              this.puschDigitalGain_dB = value;
            }
          }

          public OffOn SrsOccasion
          {
            get
            {
              return this.srsOccasion;
            }
            internal set
            {
              this.srsOccasion = value;
            }
          }

          public byte RetransmissionIndex
          {
            get
            {
              return this.retransmissionIndex;
            }
            internal set
            {
              this.retransmissionIndex = value;
            }
          }

          public TagLT22GTFOUR.TagVer6 OptionalVer6
          {
            get
            {
              return this.optionalVer6;
            }
            internal set
            {
              this.optionalVer6 = value;
            }
          }

          public TagLT22GTFOUR.TagVer22 OptionalVer22
          {
            get
            {
              return this.optionalVer22;
            }
            internal set
            {
              this.optionalVer22 = value;
            }
          }
          #region Decode
          /// <summary>
          /// The decode.
          /// </summary>
          /// <param name="frame">
          /// The frame.
          /// </param>
          /// <param name="cursor">
          /// The cursor.
          /// </param>
          /// <param name="context">
          /// The context.
          /// </param>
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
          {
            uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] data1 = new byte[4];
            ReverseCursor cursor1 = new ReverseCursor(32, true);
            data1[0] = (byte) ((int) num >> 24 & (int) byte.MaxValue);
            data1[1] = (byte) ((int) num >> 16 & (int) byte.MaxValue);
            data1[2] = (byte) ((int) num >> 8 & (int) byte.MaxValue);
            data1[3] = (byte) ((int) num & (int) byte.MaxValue);
            this.AckState = (AckCqiRiAckState) DataBitConverter.ToUInt32BigEndian(data1, cursor1, 1);
            this.CqiState = (AckCqiRiAckState) DataBitConverter.ToUInt32BigEndian(data1, cursor1, 1);
            this.RiState = (AckCqiRiAckState) DataBitConverter.ToUInt32BigEndian(data1, cursor1, 1);
            this.FrequencyHopping = (FrequencyHopping) DataBitConverter.ToUInt32BigEndian(data1, cursor1, 2);
            this.RedundancyVersion = (byte) DataBitConverter.ToUInt32BigEndian(data1, cursor1, 2);
            this.MirrorHopping = (MirrorHopping) DataBitConverter.ToUInt32BigEndian(data1, cursor1, 2);
            this.CyclicShiftOfDmrsSymbolsSlot0 = (byte) DataBitConverter.ToUInt32BigEndian(data1, cursor1, 4);
            if (this.CyclicShiftOfDmrsSymbolsSlot0 > (byte)11)
              context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(53928), (object)this.CyclicShiftOfDmrsSymbolsSlot0, StringLibrary.GetUnescapedString(19263), cursor.BitPosition - 4, cursor.BitPosition - 1);
            this.CyclicShiftOfDmrsSymbolsSlot1 = (byte) DataBitConverter.ToUInt32BigEndian(data1, cursor1, 4);
            if (this.CyclicShiftOfDmrsSymbolsSlot1 > (byte) 11)
              context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(20461), (object)this.CyclicShiftOfDmrsSymbolsSlot1, StringLibrary.GetUnescapedString(19263), cursor.BitPosition - 4, cursor.BitPosition - 1);
            this.DmrsRootSlot0 = (ushort) DataBitConverter.ToUInt32BigEndian(data1, cursor1, 11);
            if (this.DmrsRootSlot0 > (ushort) 1291)
              context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(12797), (object)this.DmrsRootSlot0, StringLibrary.GetUnescapedString(38433), cursor.BitPosition - 11, cursor.BitPosition - 1);
            this.UeSrsOn = (OffOn) DataBitConverter.ToUInt32BigEndian(data1, cursor1, 1);
            cursor1.Move(3);
            uint num1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] data2 = new byte[4];
            ReverseCursor cursor2 = new ReverseCursor(32, true);
            data2[0] = (byte) ((int) num1 >> 24 & (int) byte.MaxValue);
            data2[1] = (byte) ((int) num1 >> 16 & (int) byte.MaxValue);
            data2[2] = (byte) ((int) num1 >> 8 & (int) byte.MaxValue);
            data2[3] = (byte) ((int) num1 & (int) byte.MaxValue);
            this.DmrsRootSlot1 = (ushort) DataBitConverter.ToUInt32BigEndian(data2, cursor2, 11);
            if (this.DmrsRootSlot1 > (ushort) 1291)
              context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(49940), (object) this.DmrsRootSlot1, StringLibrary.GetUnescapedString(38433), cursor.BitPosition - 11, cursor.BitPosition - 1);
            this.StartResourceBlockRbForSlot0 = (byte) DataBitConverter.ToUInt32BigEndian(data2
            , cursor2, 7);
            if (this.StartResourceBlockRbForSlot0 > (byte) 110)
              context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(16627), (object)
              this.StartResourceBlockRbForSlot0, StringLibrary.GetUnescapedString(32181),
              cursor.BitPosition - 7, cursor.BitPosition - 1);
            this.StartResourceBlockRbForSlot1 = (byte) DataBitConverter.ToUInt32BigEndian(data2
            , cursor2, 7);
            if (this.StartResourceBlockRbForSlot1 > (byte) 110)
              context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(40482), (object)
              this.StartResourceBlockRbForSlot1, StringLibrary.GetUnescapedString(32181),
              cursor.BitPosition - 7, cursor.BitPosition - 1);
            this.NumberOfRb = (byte) DataBitConverter.ToUInt32BigEndian(data2, cursor2, 7);
            if (this.NumberOfRb > (byte) 110)
              context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(59244), (object) this.NumberOfRb, StringLibrary.GetUnescapedString(32181), cursor.BitPosition - 7, cursor.BitPosition - 1);
            this.PuschTbSizeInBytes = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            uint num2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] data3 = new byte[2];
            ReverseCursor cursor3 = new ReverseCursor(16, true);
            data3[0] = (byte) ((int) num2 >> 8 & (int) byte.MaxValue);
            data3[1] = (byte) ((int) num2 & (int) byte.MaxValue);
            this.NumAckBits = (byte) DataBitConverter.ToUInt32BigEndian(data3, cursor3, 3);
            this.AckPayload = (byte) DataBitConverter.ToUInt32BigEndian(data3, cursor3, 4);
            this.RateMatchedAckBits = (ushort) DataBitConverter.ToUInt32BigEndian(data3, cursor3, 9);
            uint num3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] data4 = new byte[4];
            ReverseCursor cursor4 = new ReverseCursor(32, true);
            data4[0] = (byte) ((int) num3 >> 24 & (int) byte.MaxValue);
            data4[1] = (byte) ((int) num3 >> 16 & (int) byte.MaxValue);
            data4[2] = (byte) ((int) num3 >> 8 & (int) byte.MaxValue);
            data4[3] = (byte) ((int) num3 & (int) byte.MaxValue);
            this.NumRiBits = (byte) DataBitConverter.ToUInt32BigEndian(data4, cursor4, 2);
            this.RiPayload = (byte) DataBitConverter.ToUInt32BigEndian(data4, cursor4, 2);
            this.RateMatchedRiBits = DataBitConverter.ToByteBigEndian(data4, cursor4);
            if (this.RateMatchedRiBits > (byte) 138)
              context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(28511), (object) this.RateMatchedRiBits, StringLibrary.GetUnescapedString(48883), cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.PuschModOrder = (LtePuschModOrder) DataBitConverter.ToUInt32BigEndian(data4, cursor4, 2);
            this.PuschDigitalGain_dB = DataBitConverter.ToByteBigEndian(data4, cursor4);
            this.SrsOccasion = (OffOn) DataBitConverter.ToUInt32BigEndian(data4, cursor4, 1);
            this.RetransmissionIndex = (byte) DataBitConverter.ToUInt32BigEndian(data4, cursor4, 5);
            cursor4.Move(4);
            if ((int) Version == 6)
            {
              QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLT22GTFOUR.TagVer6 ver6 = new QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLT22GTFOUR.TagVer6();
              ver6.Decode(frame, cursor, context);
              this.OptionalVer6 = ver6;
            }
            else
            {
              if ((int) Version != 22)
                return;
              QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLT22GTFOUR.TagVer22 ver22 = new QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLT22GTFOUR.TagVer22();
              ver22.Decode(frame, cursor, context);
              this.OptionalVer22 = ver22;
            }
          }

          #endregion Decode

          public TagLT22GTFOUR()
          {
          }

          /// <summary>
          /// The tag ver 6.
          /// </summary>
          [Serializable]
          [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
          public class TagVer6
          {
            /// <summary>
            ///   This Type holds the following Information e_PuschTransmitPower_dBm
            /// </summary>
            private sbyte puschTransmitPower_dBm;

            /// <summary>
            ///   This Type holds the following Information e_NumCqiBits
            /// </summary>
            private byte numCqiBits;

            /// <summary>
            ///   This Type holds the following Information e_RateMatchedCqiBits
            /// </summary>
            private ushort rateMatchedCqiBits;

            /// <summary>
            ///   This Type holds the following Information e_CqiPayload1
            /// </summary>
            private uint cqiPayload1;

            /// <summary>
            ///   This Type holds the following Information e_CqiPayload2
            /// </summary>
            private uint cqiPayload2;

            /// <summary>
            ///   This Type holds the following Information e_CqiPayload3
            /// </summary>
            private uint cqiPayload3;

            /// <summary>
            ///   This Type holds the following Information e_TxResampler
            /// </summary>
            private double txResampler;

            /// <summary>
            /// Converts the raw resampler value.
            /// </summary>
            private static Func<uint, double> txResamplerConverter;

            public sbyte PuschTransmitPower_dBm
            {
              get
              {
                return this.puschTransmitPower_dBm;
              }
              internal set
              {
                this.puschTransmitPower_dBm = value;
              }
            }

            public byte NumCqiBits
            {
              get
              {
                return this.numCqiBits;
              }
              internal set
              {
                this.numCqiBits = value;
              }
            }

            public ushort RateMatchedCqiBits
            {
              get
              {
                return this.rateMatchedCqiBits;
              }
              internal set
              {
                this.rateMatchedCqiBits = value;
              }
            }

            public uint CqiPayload1
            {
              get
              {
                return this.cqiPayload1;
              }
              internal set
              {
                this.cqiPayload1 = value;
              }
            }

            public uint CqiPayload2
            {
              get
              {
                return this.cqiPayload2;
              }
              internal set
              {
                this.cqiPayload2 = value;
              }
            }

            public uint CqiPayload3
            {
              get
              {
                return this.cqiPayload3;
              }
              internal set
              {
                this.cqiPayload3 = value;
              }
            }

            public double TxResampler
            {
              get
              {
                return this.txResampler;
              }
              internal set
              {
                this.txResampler = value;
              }
            }
            #region Decode
            /// <summary>
            /// The decode.
            /// </summary>
            /// <param name="frame">
            /// The frame.
            /// </param>
            /// <param name="cursor">
            /// The cursor.
            /// </param>
            /// <param name="context">
            /// The context.
            /// </param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
              uint num1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
              byte[] data = new byte[4];
              ReverseCursor cursor1 = new ReverseCursor(32, true);
              data[0] = (byte) ((int) num1 >> 24 & (int) byte.MaxValue);
              data[1] = (byte) ((int) num1 >> 16 & (int) byte.MaxValue);
              data[2] = (byte) ((int) num1 >> 8 & (int) byte.MaxValue);
              data[3] = (byte) ((int) num1 & (int) byte.MaxValue);
              this.PuschTransmitPower_dBm = (sbyte) DataBitConverter.ToInt32BigEndian(data, cursor1, 7);
              this.NumCqiBits = (byte) DataBitConverter.ToUInt32BigEndian(data, cursor1, 7);
              if (this.NumCqiBits > (byte) 66)
                context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(60640), (object)
                this.NumCqiBits, StringLibrary.GetUnescapedString(31064), cursor.BitPosition - 7, cursor.BitPosition - 1);
              this.RateMatchedCqiBits = (ushort) DataBitConverter.ToUInt32BigEndian(data, cursor1, 13);
              if (this.RateMatchedCqiBits > (ushort) 4959)
                context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(10286), (object) this.RateMatchedCqiBits, StringLibrary.GetUnescapedString(396), cursor.BitPosition - 13, cursor.BitPosition - 1);
              cursor1.Move(5);
              this.CqiPayload1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
              this.CqiPayload2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
              this.CqiPayload3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
              if (QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLT22GTFOUR.TagVer6.txResamplerConverter == null)
                QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLT22GTFOUR.TagVer6.txResamplerConverter = new Func<uint, double>(QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLT22GTFOUR.TagVer6.ConvertTxResampler);
              this.TxResampler = QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLT22GTFOUR.TagVer6.txResamplerConverter(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }

            #endregion Decode

            public TagVer6()
            {
            }

            /// <summary>
            /// Converts the raw resampler value to a fraction of 2^32.
            /// </summary>
            private static double ConvertTxResampler(uint x)
            {
              return (double) x / 4294967296.0;
            }
          }

          /// <summary>
          /// The tag ver 22.
          /// </summary>
          [Serializable]
          [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
          public class TagVer22
          {
            /// <summary>
            ///   This Type holds the following Information e_PuschTransmitPower_dBm
            /// </summary>
            private sbyte puschTransmitPower_dBm;

            /// <summary>
            ///   This Type holds the following Information e_NumCqiBits
            /// </summary>
            private byte numCqiBits;

            /// <summary>
            ///   This Type holds the following Information e_RateMatchedCqiBits
            /// </summary>
            private ushort rateMatchedCqiBits;

            /// <summary>
            ///   This Type holds the following Information e_CqiPayload1
            /// </summary>
            private uint cqiPayload1;

            /// <summary>
            ///   This Type holds the following Information e_CqiPayload2
            /// </summary>
            private uint cqiPayload2;

            /// <summary>
            ///   This Type holds the following Information e_CqiPayload3
            /// </summary>
            private uint cqiPayload3;

            /// <summary>
            ///   This Type holds the following Information e_CqiPayload4
            /// </summary>
            private uint cqiPayload4;

            /// <summary>
            ///   This Type holds the following Information e_TxResampler
            /// </summary>
            private double txResampler;

            /// <summary>
            /// Converts the raw resampler value.
            /// </summary>
            private static Func<uint, double> txResamplerConverter;

            public sbyte PuschTransmitPower_dBm
            {
              get
              {
                return this.puschTransmitPower_dBm;
              }
              internal set
              {
                this.puschTransmitPower_dBm = value;
              }
            }

            public byte NumCqiBits
            {
              get
              {
                return this.numCqiBits;
              }
              internal set
              {
                this.numCqiBits = value;
              }
            }

            public ushort RateMatchedCqiBits
            {
              get
              {
                return this.rateMatchedCqiBits;
              }
              internal set
              {
                this.rateMatchedCqiBits = value;
              }
            }

            public uint CqiPayload1
            {
              get
              {
                return this.cqiPayload1;
              }
              internal set
              {
                this.cqiPayload1 = value;
              }
            }

            public uint CqiPayload2
            {
              get
              {
                return this.cqiPayload2;
              }
              internal set
              {
                this.cqiPayload2 = value;
              }
            }

            public uint CqiPayload3
            {
              get
              {
                return this.cqiPayload3;
              }
              internal set
              {
                this.cqiPayload3 = value;
              }
            }

            public uint CqiPayload4
            {
              get
              {
                return this.cqiPayload4;
              }
              internal set
              {
                this.cqiPayload4 = value;
              }
            }

            public double TxResampler
            {
              get
              {
                return this.txResampler;
              }
              internal set
              {
                this.txResampler = value;
              }
            }
            #region Decode
            /// <summary>
            /// The decode.
            /// </summary>
            /// <param name="frame">
            /// The frame.
            /// </param>
            /// <param name="cursor">
            /// The cursor.
            /// </param>
            /// <param name="context">
            /// The context.
            /// </param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
              uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
              byte[] data = new byte[4];
              ReverseCursor cursor1 = new ReverseCursor(32, true);
              data[0] = (byte) ((int) num >> 24 & (int) byte.MaxValue);
              data[1] = (byte) ((int) num >> 16 & (int) byte.MaxValue);
              data[2] = (byte) ((int) num >> 8 & (int) byte.MaxValue);
              data[3] = (byte) ((int) num & (int) byte.MaxValue);
              this.PuschTransmitPower_dBm = (sbyte) DataBitConverter.ToInt32BigEndian(data, cursor1, 7);
              this.NumCqiBits = DataBitConverter.ToByteBigEndian(data, cursor1);
              if (this.NumCqiBits > (byte) sbyte.MaxValue)
                context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(60640), (object)
                this.NumCqiBits, StringLibrary.GetUnescapedString(7255), cursor.BitPosition - 8, cursor.BitPosition - 1);
              this.RateMatchedCqiBits = (ushort) DataBitConverter.ToUInt32BigEndian(data, cursor1, 14);
              if (this.RateMatchedCqiBits > (ushort) 8586)
                context.AddRangeFaultWarning(StringLibrary.GetUnescapedString(10286), (object) this.RateMatchedCqiBits, StringLibrary.GetUnescapedString(219), cursor.BitPosition - 14, cursor.BitPosition - 1);
              cursor1.Move(3);
              this.CqiPayload1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
              this.CqiPayload2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
              this.CqiPayload3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
              this.CqiPayload4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
              if (QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLT22GTFOUR.TagVer22.txResamplerConverter == null)
                QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLT22GTFOUR.TagVer22.txResamplerConverter = new Func<uint, double>(QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLT22GTFOUR.TagVer22.ConvertTxResampler);
              this.TxResampler = QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLT22GTFOUR.TagVer22.txResamplerConverter(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }

            #endregion Decode

            public TagVer22()
            {
            }

            /// <summary>
            /// Converts the raw resampler value to a fraction of 2^32.
            /// </summary>
            private static double ConvertTxResampler(uint x)
            {
              return (double) x / 4294967296.0;
            }
          }
        }

        /// <summary>
        /// The tag ver 23.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVer23
        {
          /// <summary>
          ///   This Type holds the following Information f_puschTxVer23
          /// </summary>
          private IePuschTxVer23 puschTxVer23Value;

          public IePuschTxVer23 puschTxVer23
          {
            get
            {
              return this.puschTxVer23Value;
            }
            internal set
            {
              this.puschTxVer23Value = value;
            }
          }
          #region Decode
          /// <summary>
          /// The decode.
          /// </summary>
          /// <param name="frame">
          /// The frame.
          /// </param>
          /// <param name="cursor">
          /// The cursor.
          /// </param>
          /// <param name="context">
          /// The context.
          /// </param>
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
          {
            IePuschTxVer23 txVer23 = new IePuschTxVer23();
            txVer23.Decode(frame, cursor, context);
            this.puschTxVer23 = txVer23;
          }

          #endregion Decode

          public TagVer23()
          {
          }
        }
        /// <summary>
        /// The tag ver 25.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVer25
        {
          /// <summary>
          ///   This Type holds the following Information f_puschTxVer25
          /// </summary>
          private IePuschTxVer25 puschTxVer25Value;

          public IePuschTxVer25 puschTxVer25
          {
            get
            {
              return this.puschTxVer25Value;
            }
            internal set
            {
              this.puschTxVer25Value = value;
            }
          }
          #region Decode
          /// <summary>
          /// The decode.
          /// </summary>
          /// <param name="frame">
          /// The frame.
          /// </param>
          /// <param name="cursor">
          /// The cursor.
          /// </param>
          /// <param name="context">
          /// The context.
          /// </param>
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
          {
            IePuschTxVer25 txVer25 = new IePuschTxVer25();
            txVer25.Decode(frame, cursor, context);
            this.puschTxVer25 = txVer25;
          }

          #endregion Decode

          public TagVer25()
          {
          }
        }

        /// <summary>
        /// The tag ver 41.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVer41
        {
          /// <summary>
          ///   This Type holds the following Information f_puschTxVer41
          /// </summary>
          private IePuschTxVer41 puschTxVer41Value;

          public IePuschTxVer41 puschTxVer41
          {
            get
            {
              return this.puschTxVer41Value;
            }
            internal set
            {
              this.puschTxVer41Value = value;
            }
          }
          #region Decode
          /// <summary>
          /// The decode.
          /// </summary>
          /// <param name="frame">
          /// The frame.
          /// </param>
          /// <param name="cursor">
          /// The cursor.
          /// </param>
          /// <param name="context">
          /// The context.
          /// </param>
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
          {
            IePuschTxVer41 txVer41 = new IePuschTxVer41();
            txVer41.Decode(frame, cursor, context);
            this.puschTxVer41 = txVer41;
          }

          #endregion Decode
        }

        /// <summary>
        /// The tag ver 42.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVer42
        {
          /// <summary>
          ///   This Type holds the following Information f_puschTxVer42
          /// </summary>
          private IePuschTxVer42 puschTxVer42Value;

          public IePuschTxVer42 puschTxVer42
          {
            get
            {
              return this.puschTxVer42Value;
            }
            internal set
            {
              this.puschTxVer42Value = value;
            }
          }
          #region Decode
          /// <summary>
          /// The decode.
          /// </summary>
          /// <param name="frame">
          /// The frame.
          /// </param>
          /// <param name="cursor">
          /// The cursor.
          /// </param>
          /// <param name="context">
          /// The context.
          /// </param>
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
          {
            IePuschTxVer42 txVer42 = new IePuschTxVer42();
            txVer42.Decode(frame, cursor, context);
            this.puschTxVer42 = txVer42;
          }
          #endregion

          public TagVer42()
          {
          }
        }
      }
    }
  }
}
