using System;
using System.Text;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [Obfuscation(Feature="renaming", Exclude=true)]
  [Message(MessageIdentity.WcdmaRRCMbmsCommonPtmRbInformation)]
  [ParentMessage(1, typeof(WcdmaRrcMcchMessage))]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("MBMS Common PTMRB Information")]
  public class MbmsCommonPtmRbInformation : WcdmaRrcMcchMessage
  {
    protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(MbmsCommonPtmRbInformation));
    }

    protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new MbmsCommonPtmRbInformation(identity, data);
    }

    protected MbmsCommonPtmRbInformation(MessageIdentity identity, Frame data) : base(identity, data)
    {

    }

    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

    public IeMBMS_CommonRBInformationList_r6 mbms_CommonRBInformationList { get; internal set; }

    public IeMBMS_TranspChInfoForEachTrCh_r6 mbms_TranspChInfoForEachTrCh { get; internal set; }

    public IeMBMS_TranspChInfoForEachCCTrCh_r6 Optionalmbms_TranspChInfoForEachCCTrCh { get; internal set; }

    public IeMBMS_PhyChInformationList_r6 mbms_PhyChInformationList { get; internal set; }

    public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      IeAsn1OptionalBitmap BitmapOfOptionalFlagsv13 = new IeAsn1OptionalBitmap();
      BitmapOfOptionalFlagsv13.Decode(frame, cursor, context, 2);
      BitmapOfOptionalFlags = BitmapOfOptionalFlagsv13;
      IeMBMS_CommonRBInformationList_r6 mbms_CommonRBInformationListv18 = new IeMBMS_CommonRBInformationList_r6();
      mbms_CommonRBInformationListv18.Decode(frame, cursor, context);
      mbms_CommonRBInformationList = mbms_CommonRBInformationListv18;
      IeMBMS_TranspChInfoForEachTrCh_r6 mbms_TranspChInfoForEachTrchv23 = new IeMBMS_TranspChInfoForEachTrCh_r6();
      mbms_TranspChInfoForEachTrchv23.Decode(frame, cursor, context);
      mbms_TranspChInfoForEachTrCh = mbms_TranspChInfoForEachTrchv23;
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        IeMBMS_TranspChInfoForEachCCTrCh_r6 mbms_TranspChInfoForEachCCTrchv27 = new IeMBMS_TranspChInfoForEachCCTrCh_r6();
        mbms_TranspChInfoForEachCCTrchv27.Decode(frame, cursor, context);
        Optionalmbms_TranspChInfoForEachCCTrCh = mbms_TranspChInfoForEachCCTrchv27;
      }
      IeMBMS_PhyChInformationList_r6 mbms_PhyChInformationListv31 = new IeMBMS_PhyChInformationList_r6();
      mbms_PhyChInformationListv31.Decode(frame, cursor, context);
      mbms_PhyChInformationList = mbms_PhyChInformationListv31;
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensionsv33 = new Tagv770NonCriticalExtensions();
        Optionalv770NonCriticalExtensionsv33.Decode(frame, cursor, context);
        Optionalv770NonCriticalExtensions = Optionalv770NonCriticalExtensionsv33;
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagv770NonCriticalExtensions
    {
      public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }

      public IeMBMSCommonPTMRBInformation_v770ext_IEs mbmsCommonPTMRBInformation_v770ext { get; internal set; }

      public Tagv780NonCriticalExtensions Optionalv780NonCriticalExtensions { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        IeAsn1OptionalBitmap BitmapOfOptionalFlagsv775 = new IeAsn1OptionalBitmap();
        BitmapOfOptionalFlagsv775.Decode(frame, cursor, context, 1);
        BitmapOfOptionalFlagsv770NonCriticalExtensions = BitmapOfOptionalFlagsv775;
        IeMBMSCommonPTMRBInformation_v770ext_IEs mbmsCommonPTMRBInformation_v770extv778 = new IeMBMSCommonPTMRBInformation_v770ext_IEs();
        mbmsCommonPTMRBInformation_v770extv778.Decode(frame, cursor, context);
        mbmsCommonPTMRBInformation_v770ext = mbmsCommonPTMRBInformation_v770extv778;
        if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
        {
          Tagv780NonCriticalExtensions Optionalv780NonCriticalExtensionsv780 = new Tagv780NonCriticalExtensions();
          Optionalv780NonCriticalExtensionsv780.Decode(frame, cursor, context);
          Optionalv780NonCriticalExtensions = Optionalv780NonCriticalExtensionsv780;
        }
      }

      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class Tagv780NonCriticalExtensions
      {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv780NonCriticalExtensions { get; internal set; }

        public IeMBMSCommonPTMRBInformation_v780ext_IEs mbmsCommonPTMRBInformation_v780ext { get; internal set; }

        public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          IeAsn1OptionalBitmap BitmapOfOptionalFlagsv788 = new IeAsn1OptionalBitmap();
          BitmapOfOptionalFlagsv788.Decode(frame, cursor, context, 1);
          BitmapOfOptionalFlagsv780NonCriticalExtensions = BitmapOfOptionalFlagsv788;
          IeMBMSCommonPTMRBInformation_v780ext_IEs mbmsCommonPTMRBInformation_v780extv791 = new IeMBMSCommonPTMRBInformation_v780ext_IEs();
          mbmsCommonPTMRBInformation_v780extv791.Decode(frame, cursor, context);
          mbmsCommonPTMRBInformation_v780ext = mbmsCommonPTMRBInformation_v780extv791;
          if (BitmapOfOptionalFlagsv780NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
          {
            Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensionsv793 = new Tagv860NonCriticalExtensions();
            Optionalv860NonCriticalExtensionsv793.Decode(frame, cursor, context);
            Optionalv860NonCriticalExtensions = Optionalv860NonCriticalExtensionsv793;
          }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv860NonCriticalExtensions
        {
          public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }

          public IeMBMSCommonPTMRBInformation_v860ext_IEs mbmsCommonPTMRBInformation_v860ext { get; internal set; }

          public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsv868 = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsv868.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlagsv860NonCriticalExtensions = BitmapOfOptionalFlagsv868;
            IeMBMSCommonPTMRBInformation_v860ext_IEs mbmsCommonPTMRBInformation_v860extv871 = new IeMBMSCommonPTMRBInformation_v860ext_IEs();
            mbmsCommonPTMRBInformation_v860extv871.Decode(frame, cursor, context);
            mbmsCommonPTMRBInformation_v860ext = mbmsCommonPTMRBInformation_v860extv871;
            if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
            {
              TagnonCriticalExtensions OptionalnonCriticalExtensionsv873 = new TagnonCriticalExtensions();
              OptionalnonCriticalExtensionsv873.Decode(frame, cursor, context);
              OptionalnonCriticalExtensions = OptionalnonCriticalExtensionsv873;
            }
          }

          [Serializable]
          [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
          public class TagnonCriticalExtensions
          {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
          }

        }

      }

    }

  }

}
