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
  #region Class MbmsModifiedServicesInformation

  [Serializable]
  [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [MessageAttribute(MessageIdentity.L3_WCDMARRC_DCCH_DLMbmsModifiedServicesInformationVal)]
  [ParentMessageAttribute(26, typeof (WcdmaRrcDcchDownlinkMessage))]
  [DisplayName("MBMS Modified Services Information (DL-DCCH)")]
  public partial class MbmsModifiedServicesInformation : WcdmaRrcDcchDownlinkMessage
  {
    #region Private Data

    #region Initialization

    protected static new NORRIRA.DataModel.Message IdentifyMessage(
      NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor,
      NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data,
                                                                                               typeof (
                                                                                                 MbmsModifiedServicesInformation));
    }

    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity,
                                                              NORRIRA.DataModel.Frame data)
    {
      return new MbmsModifiedServicesInformation(identity, data);
    }

    protected MbmsModifiedServicesInformation(NORRIRA.IdentityRepository.MessageIdentity identity,
                                              NORRIRA.DataModel.Frame data) : base(identity, data)
    {
    }

    #endregion

    #endregion

    #region Public Properties

    // Optional Bitmap
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

    public IeMBMS_ModifedServiceList_r6 OptionalmodifedServiceList { get; internal set; }

    public IeDummyIE Optionalmbms_ReacquireMCCH { get; internal set; }

    public IeDynamicPersistenceLevel Optionalmbms_DynamicPersistenceLevel { get; internal set; }

    public byte? OptionalendOfModifiedMCCHInformation { get; internal set; }

    public IeMBMS_NumberOfNeighbourCells_r6 mbmsNumberOfNeighbourCells { get; internal set; }

    public IeDummyIE Optionalmbms_AllUnmodifiedPTMServices { get; internal set; }

    public IeMBMS_PTMActivationTime_r6 Optionalmbms_PTMActivationTime { get; internal set; }

    public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }

    #endregion

    #region Message Decode

    protected override internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                                                   NORRIRA.Decoder.Framework.DecoderContext context)
    {
      // Decode the base class.
      base.DecodeMessage(frame, cursor, context);

      // Construct the optional bitmap for this type (7 extensions in this type).
      BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      BitmapOfOptionalFlags.Decode(frame, cursor, context, 7);
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        IeMBMS_ModifedServiceList_r6 li_OptionalmodifedServiceList = new IeMBMS_ModifedServiceList_r6();
        li_OptionalmodifedServiceList.Decode(frame, cursor, context);
        OptionalmodifedServiceList = li_OptionalmodifedServiceList;
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        IeDummyIE li_Optionalmbms_ReacquireMCCH = new IeDummyIE();
        li_Optionalmbms_ReacquireMCCH.Decode(frame, cursor, context);
        Optionalmbms_ReacquireMCCH = li_Optionalmbms_ReacquireMCCH;
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
      {
        IeDynamicPersistenceLevel li_Optionalmbms_DynamicPersistenceLevel = new IeDynamicPersistenceLevel();
        li_Optionalmbms_DynamicPersistenceLevel.Decode(frame, cursor, context);
        Optionalmbms_DynamicPersistenceLevel = li_Optionalmbms_DynamicPersistenceLevel;
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
      {
        OptionalendOfModifiedMCCHInformation =
          (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
      }

      mbmsNumberOfNeighbourCells = new IeMBMS_NumberOfNeighbourCells_r6();
      mbmsNumberOfNeighbourCells.Decode(frame, cursor, context);
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
      {
        IeDummyIE li_Optionalmbms_AllUnmodifiedPTMServices = new IeDummyIE();
        li_Optionalmbms_AllUnmodifiedPTMServices.Decode(frame, cursor, context);
        Optionalmbms_AllUnmodifiedPTMServices = li_Optionalmbms_AllUnmodifiedPTMServices;
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
      {
        IeMBMS_PTMActivationTime_r6 li_Optionalmbms_PTMActivationTime = new IeMBMS_PTMActivationTime_r6();
        li_Optionalmbms_PTMActivationTime.Decode(frame, cursor, context);
        Optionalmbms_PTMActivationTime = li_Optionalmbms_PTMActivationTime;
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
      {
        Tagv770NonCriticalExtensions li_Optionalv770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
        li_Optionalv770NonCriticalExtensions.Decode(frame, cursor, context);
        Optionalv770NonCriticalExtensions = li_Optionalv770NonCriticalExtensions;
      }
    }

    #endregion

    #region Type Definition

    // ASN.1 type definition for "v770NonCriticalExtensions"
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagv770NonCriticalExtensions
    {
      #region Type Data

      // Optional Bitmap
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }

      public IeMBMSModifiedServicesInformation_v770ext_IEs mbmsModifiedServicesInformation_v770ext { get; internal set; }

      public Tagv7c0NonCriticalExtensions Optionalv7c0NonCriticalExtensions { get; internal set; }

      #endregion

      #region Type Functions

      public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                         NORRIRA.Decoder.Framework.DecoderContext context)
      {
        // Construct the optional bitmap for this type (1 extensions in this type).
        BitmapOfOptionalFlagsv770NonCriticalExtensions = new IeAsn1OptionalBitmap();
        BitmapOfOptionalFlagsv770NonCriticalExtensions.Decode(frame, cursor, context, 1);
        mbmsModifiedServicesInformation_v770ext = new IeMBMSModifiedServicesInformation_v770ext_IEs();
        mbmsModifiedServicesInformation_v770ext.Decode(frame, cursor, context);
        if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
        {
          Tagv7c0NonCriticalExtensions li_Optionalv7c0NonCriticalExtensions =
            new Tagv7c0NonCriticalExtensions();
          li_Optionalv7c0NonCriticalExtensions.Decode(frame, cursor, context);
          Optionalv7c0NonCriticalExtensions = li_Optionalv7c0NonCriticalExtensions;
        }
      }

      #endregion

      #region Type Definition

      // ASN.1 type definition for "v7c0NonCriticalExtensions"
      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class Tagv7c0NonCriticalExtensions
      {
        #region Type Data

        // Optional Bitmap
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7c0NonCriticalExtensions { get; internal set; }

        public IeMBMSModifiedServicesInformation_v7c0ext_IEs mbmsModifiedServicesInformation_v7c0ext { get; internal set; }

        public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

        #endregion

        #region Type Functions

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                           NORRIRA.Decoder.Framework.DecoderContext context)
        {
          // Construct the optional bitmap for this type (1 extensions in this type).
          BitmapOfOptionalFlagsv7c0NonCriticalExtensions = new IeAsn1OptionalBitmap();
          BitmapOfOptionalFlagsv7c0NonCriticalExtensions.Decode(frame, cursor, context, 1);
          mbmsModifiedServicesInformation_v7c0ext = new IeMBMSModifiedServicesInformation_v7c0ext_IEs();
          mbmsModifiedServicesInformation_v7c0ext.Decode(frame, cursor, context);
          if (BitmapOfOptionalFlagsv7c0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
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
