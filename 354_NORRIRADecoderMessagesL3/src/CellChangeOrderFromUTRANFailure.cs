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
  #region Class CellChangeOrderFromUtranFailure

  [Serializable]
  [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [MessageAttribute(MessageIdentity.L3_WCDMARRC_DCCH_ULCellChangeOrderFromUTRANFailureVal)]
  [ParentMessageAttribute(2, typeof (WcdmaRrcDcchUplinkMessage))]
  [DisplayName("Cell Change Order From UTRAN Failure (UL-DCCH)")]
  public partial class CellChangeOrderFromUtranFailure : WcdmaRrcDcchUplinkMessage
  {
    // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
    public static class Variant { public const byte r3 = 0, dummy = 1; }
    #region Private Data

    #region Initialization

    protected static new NORRIRA.DataModel.Message IdentifyMessage(
      NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor,
      NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data,
                                                                                               typeof (
                                                                                                 CellChangeOrderFromUtranFailure));
    }

    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity,
                                                              NORRIRA.DataModel.Frame data)
    {
      return new CellChangeOrderFromUtranFailure(identity, data);
    }

    protected CellChangeOrderFromUtranFailure(NORRIRA.IdentityRepository.MessageIdentity identity,
                                              NORRIRA.DataModel.Frame data) : base(identity, data)
    {
    }

    #endregion

    #endregion

    #region Public Properties

    // IE "choice_2"
    public byte _choice_2 { get; internal set; }

    // IE "r3"
    public Tagr3 Optionalr3 { get; internal set; }

    // IE "rrc_TransactionIdentifier"
    public IeRRC_TransactionIdentifier Optionaldummyrrc_TransactionIdentifier { get; internal set; }

    #endregion

    #region Message Decode

    protected override internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                                                   NORRIRA.Decoder.Framework.DecoderContext context)
    {
      // Decode the base class.
      base.DecodeMessage(frame, cursor, context);

      // CHOICE field
      _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      switch (_choice_2)
      {
        default:
          { 
            break; 
          }
        case 0:
          { 
            Tagr3 li_Optionalr3 = new Tagr3();
            li_Optionalr3.Decode(frame, cursor, context);
            Optionalr3 = li_Optionalr3;
            break;
          }
        case 1:
          { 
            IeRRC_TransactionIdentifier li_Optionaldummyrrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            li_Optionaldummyrrc_TransactionIdentifier.Decode(frame, cursor, context);
            Optionaldummyrrc_TransactionIdentifier = li_Optionaldummyrrc_TransactionIdentifier;
            break;
          }
      }
    }

    #endregion



    #region Type Definition

    // ASN.1 type definition for "r3"
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagr3
    {
      #region Type Data

      // Optional Bitmap
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }

      public IeCellChangeOrderFromUTRANFailure_r3_IEs cellChangeOrderFromUTRANFailure_r3 { get; internal set; }

      public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

      #endregion

      #region Type Functions

      public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                         NORRIRA.Decoder.Framework.DecoderContext context)
      {
        // Construct the optional bitmap for this type (1 extensions in this type).
        BitmapOfOptionalFlagsr3 = new IeAsn1OptionalBitmap();
        BitmapOfOptionalFlagsr3.Decode(frame, cursor, context, 1);
        cellChangeOrderFromUTRANFailure_r3 = new IeCellChangeOrderFromUTRANFailure_r3_IEs();
        cellChangeOrderFromUTRANFailure_r3.Decode(frame, cursor, context);
        if (BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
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

        public IeAsn1PerDynamicBitString OptionalcellChangeOrderFromUTRANFailure_r3_add_ext { get; internal set; }

        public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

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
            IeAsn1PerDynamicBitString li_OptionalcellChangeOrderFromUTRANFailure_r3_add_ext =
              new IeAsn1PerDynamicBitString();
            li_OptionalcellChangeOrderFromUTRANFailure_r3_add_ext.Decode(frame, cursor, context);
            OptionalcellChangeOrderFromUTRANFailure_r3_add_ext =
              li_OptionalcellChangeOrderFromUTRANFailure_r3_add_ext;
          }

          if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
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
