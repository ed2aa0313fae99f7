using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
  #region Class MeasurementControlFailure

  [Serializable]
  [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [MessageAttribute(MessageIdentity.L3_WCDMARRC_DCCH_ULMeasurementControlFailureVal)]
  [ParentMessageAttribute(7, typeof (WcdmaRrcDcchUplinkMessage))]
  [DisplayName("Measurement Control Failure (UL-DCCH)")]
  public partial class MeasurementControlFailure : WcdmaRrcDcchUplinkMessage
  {
    #region Private Data

    #region Initialization

    protected static new NORRIRA.DataModel.Message IdentifyMessage(
      NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor,
      NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data,
                                                                                               typeof (
                                                                                                 MeasurementControlFailure));
    }

    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity,
                                                              NORRIRA.DataModel.Frame data)
    {
      return new MeasurementControlFailure(identity, data);
    }

    protected MeasurementControlFailure(NORRIRA.IdentityRepository.MessageIdentity identity,
                                        NORRIRA.DataModel.Frame data) : base(identity, data)
    {
    }

    #endregion

    #endregion

    #region Public Properties

    // Optional Bitmap
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

    public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }

    public IeFailureCauseWithProtErr failureCause { get; internal set; }

    public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

    #endregion

    #region Message Decode

    protected override internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                                                   NORRIRA.Decoder.Framework.DecoderContext context)
    {
      // Decode the base class.
      base.DecodeMessage(frame, cursor, context);

      // Construct the optional bitmap for this type (1 extensions in this type).
      BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
      rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
      rrc_TransactionIdentifier.Decode(frame, cursor, context);
      failureCause = new IeFailureCauseWithProtErr();
      failureCause.Decode(frame, cursor, context);
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        TaglaterNonCriticalExtensions li_OptionallaterNonCriticalExtensions =
          new TaglaterNonCriticalExtensions();
        li_OptionallaterNonCriticalExtensions.Decode(frame, cursor, context);
        OptionallaterNonCriticalExtensions = li_OptionallaterNonCriticalExtensions;
      }
    }

    #endregion

    #region Type Definition

    // ASN.1 type definition for "laterNonCriticalExtensions"
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TaglaterNonCriticalExtensions
    {
      #region Type Data

      // Optional Bitmap
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }

      public IeAsn1PerDynamicBitString OptionalmeasurementControlFailure_r3_add_ext { get; internal set; }

      public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions { get; internal set; }

      #endregion

      #region Type Functions

      public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                         NORRIRA.Decoder.Framework.DecoderContext context)
      {
        // Construct the optional bitmap for this type (2 extensions in this type).
        BitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
        BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
        if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
        {
          IeAsn1PerDynamicBitString li_OptionalmeasurementControlFailure_r3_add_ext =
            new IeAsn1PerDynamicBitString();
          li_OptionalmeasurementControlFailure_r3_add_ext.Decode(frame, cursor, context);
          OptionalmeasurementControlFailure_r3_add_ext = li_OptionalmeasurementControlFailure_r3_add_ext;
        }

        if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
        {
          Tagv590NonCriticalExtensions li_Optionalv590NonCriticalExtensions =
            new Tagv590NonCriticalExtensions();
          li_Optionalv590NonCriticalExtensions.Decode(frame, cursor, context);
          Optionalv590NonCriticalExtensions = li_Optionalv590NonCriticalExtensions;
        }
      }

      #endregion

      #region Type Definition

      // ASN.1 type definition for "v590NonCriticalExtensions"
      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class Tagv590NonCriticalExtensions
      {
        #region Type Data

        // Optional Bitmap
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }

        public IeMeasurementControlFailure_v590ext_IEs measurementControlFailure_v590ext { get; internal set; }

        public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

        #endregion

        #region Type Functions

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                           NORRIRA.Decoder.Framework.DecoderContext context)
        {
          // Construct the optional bitmap for this type (1 extensions in this type).
          BitmapOfOptionalFlagsv590NonCriticalExtensions = new IeAsn1OptionalBitmap();
          BitmapOfOptionalFlagsv590NonCriticalExtensions.Decode(frame, cursor, context, 1);
          measurementControlFailure_v590ext = new IeMeasurementControlFailure_v590ext_IEs();
          measurementControlFailure_v590ext.Decode(frame, cursor, context);
          if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
          {
            TagnonCriticalExtensions li_OptionalnonCriticalExtensions = new TagnonCriticalExtensions();
            li_OptionalnonCriticalExtensions.Decode(frame, cursor, context);
            OptionalnonCriticalExtensions = li_OptionalnonCriticalExtensions;
          }
        }

        #endregion

        #region Type Definition

        // ASN.1 type definition for "nonCriticalExtensions"
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtensions
        {
          #region Type Data

          #endregion

          #region Type Functions

          public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                             NORRIRA.Decoder.Framework.DecoderContext context)
          {
          }

          #endregion
        }

        #endregion
      }

      #endregion
    }

    #endregion
  }

  #endregion
}
