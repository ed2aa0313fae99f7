using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [System.Serializable]
   public class IeInterRAT_ChangeFailureCause {
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [System.Serializable]
      public class TagconfigurationUnacceptable {
         // generic codec for SEQUENCE ...
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         }
      }
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [System.Serializable]
      public class TagphysicalChannelFailure {
         // generic codec for SEQUENCE ...
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         }
      }
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [System.Serializable]
      public class Tagunspecified {
         // generic codec for SEQUENCE ...
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         }
      }
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [System.Serializable]
      public class Tagspare4 {
         // generic codec for SEQUENCE ...
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         }
      }
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [System.Serializable]
      public class Tagspare3 {
         // generic codec for SEQUENCE ...
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         }
      }
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [System.Serializable]
      public class Tagspare2 {
         // generic codec for SEQUENCE ...
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         }
      }
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [System.Serializable]
      public class Tagspare1 {
         // generic codec for SEQUENCE ...
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         }
      }

      // generic codec for CHOICE ...
      public byte _choice_2{ get; internal set; }

      public TagconfigurationUnacceptable OptionalconfigurationUnacceptable{ get; internal set; }

      public TagphysicalChannelFailure OptionalphysicalChannelFailure{ get; internal set; }

      // protocolError
      public IeProtocolErrorInformation OptionalprotocolError{ get; internal set; }

      public Tagunspecified Optionalunspecified{ get; internal set; }

      public Tagspare4 Optionalspare4{ get; internal set; }

      public Tagspare3 Optionalspare3{ get; internal set; }

      public Tagspare2 Optionalspare2{ get; internal set; }

      public Tagspare1 Optionalspare1{ get; internal set; }

      // generic codec for SEQUENCE ...
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         /// Grab appropriate codec based on value of the choice variable ...
         _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3);
         switch (_choice_2) {
         case 0:
            TagconfigurationUnacceptable instOptionalconfigurationUnacceptable = new TagconfigurationUnacceptable();
            instOptionalconfigurationUnacceptable.Decode(frame, cursor, context);
            OptionalconfigurationUnacceptable = instOptionalconfigurationUnacceptable;
            break;
         case 1:
            TagphysicalChannelFailure instOptionalphysicalChannelFailure = new TagphysicalChannelFailure();
            instOptionalphysicalChannelFailure.Decode(frame, cursor, context);
            OptionalphysicalChannelFailure = instOptionalphysicalChannelFailure;
            break;
         case 2:
            IeProtocolErrorInformation instOptionalprotocolError = new IeProtocolErrorInformation();
            instOptionalprotocolError.Decode(frame, cursor, context);
            OptionalprotocolError = instOptionalprotocolError;
            break;
         case 3:
            Tagunspecified instOptionalunspecified = new Tagunspecified();
            instOptionalunspecified.Decode(frame, cursor, context);
            Optionalunspecified = instOptionalunspecified;
            break;
         case 4:
            Tagspare4 instOptionalspare4 = new Tagspare4();
            instOptionalspare4.Decode(frame, cursor, context);
            Optionalspare4 = instOptionalspare4;
            break;
         case 5:
            Tagspare3 instOptionalspare3 = new Tagspare3();
            instOptionalspare3.Decode(frame, cursor, context);
            Optionalspare3 = instOptionalspare3;
            break;
         case 6:
            Tagspare2 instOptionalspare2 = new Tagspare2();
            instOptionalspare2.Decode(frame, cursor, context);
            Optionalspare2 = instOptionalspare2;
            break;
         case 7:
            Tagspare1 instOptionalspare1 = new Tagspare1();
            instOptionalspare1.Decode(frame, cursor, context);
            Optionalspare1 = instOptionalspare1;
            break;
         default:
            // 'choice' is out of range
            break;
         }
      }
   }
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [System.Serializable]
   public class IeNewIntraFreqCellList_LCR_v8a0ext {
      private System.Collections.ObjectModel.ReadOnlyCollection<IeNewIntraFreqCell_LCR_v8a0ext> m__sequence_1;
      public byte _sequence_1_size{ get; internal set; }

      public System.Collections.ObjectModel.ReadOnlyCollection<IeNewIntraFreqCell_LCR_v8a0ext> _sequence_1 {
         get {
            if (m__sequence_1 == null) {
               m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNewIntraFreqCell_LCR_v8a0ext>(new System.Collections.Generic.List<IeNewIntraFreqCell_LCR_v8a0ext>());
            }
            return m__sequence_1;
         }
         internal set {
            m__sequence_1 = value;
         }
      }

      // generic codec for SEQUENCE OF ...
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {

         _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,5) + 1);

         // Decode entries (up to fixed limit meaning 32) ...
         int _sequence_1_maxSize = _sequence_1_size > 32 ? 32 : _sequence_1_size;
         System.Collections.Generic.List<IeNewIntraFreqCell_LCR_v8a0ext> l_sequence_1 = new System.Collections.Generic.List<IeNewIntraFreqCell_LCR_v8a0ext>(_sequence_1_maxSize);
         for (int _i_sequence_1 = 0; _i_sequence_1 < 32 && _i_sequence_1 < _sequence_1_size; _i_sequence_1++) {
            IeNewIntraFreqCell_LCR_v8a0ext _o_sequence_1 = new IeNewIntraFreqCell_LCR_v8a0ext();
            _o_sequence_1.Decode(frame, cursor, context);
            l_sequence_1.Add(_o_sequence_1);
         }
         _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNewIntraFreqCell_LCR_v8a0ext>(l_sequence_1);
      }
   }
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [System.Serializable]
   public class IeSysInfoType6_v650ext_IEs {
      public RadioFrequencyBandFDD2 frequencyBandIndicator2{ get; internal set; }

      // generic codec for SEQUENCE ...
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         int frequencyBandIndicator2Raw = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
         frequencyBandIndicator2 = (RadioFrequencyBandFDD2)frequencyBandIndicator2Raw;
      }
   }
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [System.Serializable]
   public class IeSysInfoType15_1_v920ext_IEs {
      public IeUE_Positioning_GPS_DGPS_Corrections_v920ext ue_positioning_GPS_DGPS_Corrections{ get; internal set; }

      // generic codec for SEQUENCE ...
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         IeUE_Positioning_GPS_DGPS_Corrections_v920ext instUE_Positioning_GPS_DGPS_Corrections_v920ext = new IeUE_Positioning_GPS_DGPS_Corrections_v920ext();
         instUE_Positioning_GPS_DGPS_Corrections_v920ext.Decode(frame, cursor, context);
         ue_positioning_GPS_DGPS_Corrections = instUE_Positioning_GPS_DGPS_Corrections_v920ext;
      }
   }
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [System.Serializable]
   public class IeUE_Positioning_MeasurementEventResults {
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [System.Serializable]
      public class TagadditionalOrReplacedPosMeasEvent {
         // generic codec for SEQUENCE ...
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         }
      }

      // generic codec for CHOICE ...
      public byte _choice_2{ get; internal set; }

      public IeUE_Positioning_PositionEstimateInfo Optionalevent7a{ get; internal set; }

      public IeUE_Positioning_OTDOA_Measurement Optionalevent7b{ get; internal set; }

      public IeUE_Positioning_GPS_MeasurementResults Optionalevent7c{ get; internal set; }

      public TagadditionalOrReplacedPosMeasEvent OptionaladditionalOrReplacedPosMeasEvent{ get; internal set; }

      // generic codec for SEQUENCE ...
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         /// Grab appropriate codec based on value of the choice variable ...
         _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,2);
         switch (_choice_2) {
         case 0:
            IeUE_Positioning_PositionEstimateInfo instOptionalevent7a = new IeUE_Positioning_PositionEstimateInfo();
            instOptionalevent7a.Decode(frame, cursor, context);
            Optionalevent7a = instOptionalevent7a;
            break;
         case 1:
            IeUE_Positioning_OTDOA_Measurement instOptionalevent7b = new IeUE_Positioning_OTDOA_Measurement();
            instOptionalevent7b.Decode(frame, cursor, context);
            Optionalevent7b = instOptionalevent7b;
            break;
         case 2:
            IeUE_Positioning_GPS_MeasurementResults instOptionalevent7c = new IeUE_Positioning_GPS_MeasurementResults();
            instOptionalevent7c.Decode(frame, cursor, context);
            Optionalevent7c = instOptionalevent7c;
            break;
         case 3:
            TagadditionalOrReplacedPosMeasEvent instOptionaladditionalOrReplacedPosMeasEvent = new TagadditionalOrReplacedPosMeasEvent();
            instOptionaladditionalOrReplacedPosMeasEvent.Decode(frame, cursor, context);
            OptionaladditionalOrReplacedPosMeasEvent = instOptionaladditionalOrReplacedPosMeasEvent;
            break;
         default:
            // 'choice' is out of range
            break;
         }
      }
   }
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [System.Serializable]
   public class IeSRB_InformationSetupList2_r8 {
      private System.Collections.ObjectModel.ReadOnlyCollection<IeSRB_InformationSetup_r8> m__sequence_1;
      public byte _sequence_1_size{ get; internal set; }

      public System.Collections.ObjectModel.ReadOnlyCollection<IeSRB_InformationSetup_r8> _sequence_1 {
         get {
            if (m__sequence_1 == null) {
               m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeSRB_InformationSetup_r8>(new System.Collections.Generic.List<IeSRB_InformationSetup_r8>());
            }
            return m__sequence_1;
         }
         internal set {
            m__sequence_1 = value;
         }
      }

      // generic codec for SEQUENCE OF ...
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {

         _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1) + 3);

         // Decode entries (up to fixed limit meaning 4) ...
         int _sequence_1_maxSize = _sequence_1_size > 4 ? 4 : _sequence_1_size;
         System.Collections.Generic.List<IeSRB_InformationSetup_r8> l_sequence_1 = new System.Collections.Generic.List<IeSRB_InformationSetup_r8>(_sequence_1_maxSize);
         for (int _i_sequence_1 = 0; _i_sequence_1 < 4 && _i_sequence_1 < _sequence_1_size; _i_sequence_1++) {
            IeSRB_InformationSetup_r8 _o_sequence_1 = new IeSRB_InformationSetup_r8();
            _o_sequence_1.Decode(frame, cursor, context);
            l_sequence_1.Add(_o_sequence_1);
         }
         _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeSRB_InformationSetup_r8>(l_sequence_1);
      }
   }
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [System.Serializable]
   public class IeSRB_InformationSetupList2_r7 {
      private System.Collections.ObjectModel.ReadOnlyCollection<IeSRB_InformationSetup_r7> m__sequence_1;
      public byte _sequence_1_size{ get; internal set; }

      public System.Collections.ObjectModel.ReadOnlyCollection<IeSRB_InformationSetup_r7> _sequence_1 {
         get {
            if (m__sequence_1 == null) {
               m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeSRB_InformationSetup_r7>(new System.Collections.Generic.List<IeSRB_InformationSetup_r7>());
            }
            return m__sequence_1;
         }
         internal set {
            m__sequence_1 = value;
         }
      }

      // generic codec for SEQUENCE OF ...
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {

         _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1) + 3);

         // Decode entries (up to fixed limit meaning 4) ...
         int _sequence_1_maxSize = _sequence_1_size > 4 ? 4 : _sequence_1_size;
         System.Collections.Generic.List<IeSRB_InformationSetup_r7> l_sequence_1 = new System.Collections.Generic.List<IeSRB_InformationSetup_r7>(_sequence_1_maxSize);
         for (int _i_sequence_1 = 0; _i_sequence_1 < 4 && _i_sequence_1 < _sequence_1_size; _i_sequence_1++) {
            IeSRB_InformationSetup_r7 _o_sequence_1 = new IeSRB_InformationSetup_r7();
            _o_sequence_1.Decode(frame, cursor, context);
            l_sequence_1.Add(_o_sequence_1);
         }
         _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeSRB_InformationSetup_r7>(l_sequence_1);
      }
   }

   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [System.Serializable]
   public class IeSRB_InformationSetupList2_r6 {
      private System.Collections.ObjectModel.ReadOnlyCollection<IeSRB_InformationSetup_r6> m__sequence_1;
      public byte _sequence_1_size{ get; internal set; }

      public System.Collections.ObjectModel.ReadOnlyCollection<IeSRB_InformationSetup_r6> _sequence_1 {
         get {
            if (m__sequence_1 == null) {
               m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeSRB_InformationSetup_r6>(new System.Collections.Generic.List<IeSRB_InformationSetup_r6>());
            }
            return m__sequence_1;
         }
         internal set {
            m__sequence_1 = value;
         }
      }

      // generic codec for SEQUENCE OF ...
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {

         _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1) + 3);

         // Decode entries (up to fixed limit meaning 4) ...
         int _sequence_1_maxSize = _sequence_1_size > 4 ? 4 : _sequence_1_size;
         System.Collections.Generic.List<IeSRB_InformationSetup_r6> l_sequence_1 = new System.Collections.Generic.List<IeSRB_InformationSetup_r6>(_sequence_1_maxSize);
         for (int _i_sequence_1 = 0; _i_sequence_1 < 4 && _i_sequence_1 < _sequence_1_size; _i_sequence_1++) {
            IeSRB_InformationSetup_r6 _o_sequence_1 = new IeSRB_InformationSetup_r6();
            _o_sequence_1.Decode(frame, cursor, context);
            l_sequence_1.Add(_o_sequence_1);
         }
         _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeSRB_InformationSetup_r6>(l_sequence_1);
      }
   }
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [System.Serializable]
   public class IeInterRAT_UE_RadioAccessCapability_v590ext {
      public IeGERANIu_RadioAccessCapability geranIu_RadioAccessCapability{ get; internal set; }

      // generic codec for SEQUENCE ...
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         IeGERANIu_RadioAccessCapability instGERANIu_RadioAccessCapability = new IeGERANIu_RadioAccessCapability();
         instGERANIu_RadioAccessCapability.Decode(frame, cursor, context);
         geranIu_RadioAccessCapability = instGERANIu_RadioAccessCapability;
      }
   }
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [System.Serializable]
   public class IeCPCH_Parameters {
      public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags{ get; internal set; }

      public IeInitialPriorityDelayList OptionalinitialPriorityDelayList{ get; internal set; }

      public IeBackoffControlParams backoffControlParams{ get; internal set; }

      public IePowerControlAlgorithm powerControlAlgorithm{ get; internal set; }

      public IeDL_DPCCH_BER dl_DPCCH_BER{ get; internal set; }

      // generic codec for SEQUENCE ...
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         IeAsn1OptionalBitmap instBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
         instBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
         BitmapOfOptionalFlags = instBitmapOfOptionalFlags;
         if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            IeInitialPriorityDelayList instOptionalinitialPriorityDelayList = new IeInitialPriorityDelayList();
            instOptionalinitialPriorityDelayList.Decode(frame, cursor, context);
            OptionalinitialPriorityDelayList = instOptionalinitialPriorityDelayList;
         }
         IeBackoffControlParams instbackoffControlParams = new IeBackoffControlParams();
         instbackoffControlParams.Decode(frame, cursor, context);
         backoffControlParams = instbackoffControlParams;
         IePowerControlAlgorithm instpowerControlAlgorithm = new IePowerControlAlgorithm();
         instpowerControlAlgorithm.Decode(frame, cursor, context);
         powerControlAlgorithm = instpowerControlAlgorithm;
         IeDL_DPCCH_BER instdl_DPCCH_BER = new IeDL_DPCCH_BER();
         instdl_DPCCH_BER.Decode(frame, cursor, context);
         dl_DPCCH_BER = instdl_DPCCH_BER;
      }
   }
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [System.Serializable]
   public class IeMBMS_SelectedServicesShort {
      public IeMBMS_SelectedServicesListShort mbms_SelectedServicesList{ get; internal set; }

      public byte modificationPeriodIdentity{ get; internal set; }

      // generic codec for SEQUENCE ...
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         IeMBMS_SelectedServicesListShort instMBMS_SelectedServicesListShort = new IeMBMS_SelectedServicesListShort();
         instMBMS_SelectedServicesListShort.Decode(frame, cursor, context);
         mbms_SelectedServicesList = instMBMS_SelectedServicesListShort;
         modificationPeriodIdentity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1);
      }
   }
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [System.Serializable]
   public class IeSysInfoType13_v770ext_IEs {
      public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags{ get; internal set; }

      public IeCapabilityUpdateRequirement_v770ext OptionalcapabilityUpdateRequirement{ get; internal set; }

      // generic codec for SEQUENCE ...
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         IeAsn1OptionalBitmap instBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
         instBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
         BitmapOfOptionalFlags = instBitmapOfOptionalFlags;
         if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            IeCapabilityUpdateRequirement_v770ext instOptionalcapabilityUpdateRequirement = new IeCapabilityUpdateRequirement_v770ext();
            instOptionalcapabilityUpdateRequirement.Decode(frame, cursor, context);
            OptionalcapabilityUpdateRequirement = instOptionalcapabilityUpdateRequirement;
         }
      }
   }
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [System.Serializable]
   public class IeSIBSb_ReferenceList {
      private System.Collections.ObjectModel.ReadOnlyCollection<IeSchedulingInformationSIBSb> m__sequence_1;
      public byte _sequence_1_size{ get; internal set; }

      public System.Collections.ObjectModel.ReadOnlyCollection<IeSchedulingInformationSIBSb> _sequence_1 {
         get {
            if (m__sequence_1 == null) {
               m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeSchedulingInformationSIBSb>(new System.Collections.Generic.List<IeSchedulingInformationSIBSb>());
            }
            return m__sequence_1;
         }
         internal set {
            m__sequence_1 = value;
         }
      }

      // generic codec for SEQUENCE OF ...
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {

         _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,5) + 1);

         // Decode entries (up to fixed limit meaning 32) ...
         int _sequence_1_maxSize = _sequence_1_size > 32 ? 32 : _sequence_1_size;
         System.Collections.Generic.List<IeSchedulingInformationSIBSb> l_sequence_1 = new System.Collections.Generic.List<IeSchedulingInformationSIBSb>(_sequence_1_maxSize);
         for (int _i_sequence_1 = 0; _i_sequence_1 < 32 && _i_sequence_1 < _sequence_1_size; _i_sequence_1++) {
            IeSchedulingInformationSIBSb _o_sequence_1 = new IeSchedulingInformationSIBSb();
            _o_sequence_1.Decode(frame, cursor, context);
            l_sequence_1.Add(_o_sequence_1);
         }
         _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeSchedulingInformationSIBSb>(l_sequence_1);
      }
   }
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [System.Serializable]
   public class IeDL_DeletedTransChInfoList_r7 {
      private System.Collections.ObjectModel.ReadOnlyCollection<IeDL_TransportChannelIdentity_r7> m__sequence_1;
      public byte _sequence_1_size{ get; internal set; }

      public System.Collections.ObjectModel.ReadOnlyCollection<IeDL_TransportChannelIdentity_r7> _sequence_1 {
         get {
            if (m__sequence_1 == null) {
               m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_TransportChannelIdentity_r7>(new System.Collections.Generic.List<IeDL_TransportChannelIdentity_r7>());
            }
            return m__sequence_1;
         }
         internal set {
            m__sequence_1 = value;
         }
      }

      // generic codec for SEQUENCE OF ...
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {

         _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,5) + 1);

         // Decode entries (up to fixed limit meaning 32) ...
         int _sequence_1_maxSize = _sequence_1_size > 32 ? 32 : _sequence_1_size;
         System.Collections.Generic.List<IeDL_TransportChannelIdentity_r7> l_sequence_1 = new System.Collections.Generic.List<IeDL_TransportChannelIdentity_r7>(_sequence_1_maxSize);
         for (int _i_sequence_1 = 0; _i_sequence_1 < 32 && _i_sequence_1 < _sequence_1_size; _i_sequence_1++) {
            IeDL_TransportChannelIdentity_r7 _o_sequence_1 = new IeDL_TransportChannelIdentity_r7();
            _o_sequence_1.Decode(frame, cursor, context);
            l_sequence_1.Add(_o_sequence_1);
         }
         _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_TransportChannelIdentity_r7>(l_sequence_1);
      }
   }
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [System.Serializable]
   public class IeDL_DeletedTransChInfoList_r5 {
      private System.Collections.ObjectModel.ReadOnlyCollection<IeDL_TransportChannelIdentity_r5> m__sequence_1;
      public byte _sequence_1_size{ get; internal set; }

      public System.Collections.ObjectModel.ReadOnlyCollection<IeDL_TransportChannelIdentity_r5> _sequence_1 {
         get {
            if (m__sequence_1 == null) {
               m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_TransportChannelIdentity_r5>(new System.Collections.Generic.List<IeDL_TransportChannelIdentity_r5>());
            }
            return m__sequence_1;
         }
         internal set {
            m__sequence_1 = value;
         }
      }

      // generic codec for SEQUENCE OF ...
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {

         _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,5) + 1);

         // Decode entries (up to fixed limit meaning 32) ...
         int _sequence_1_maxSize = _sequence_1_size > 32 ? 32 : _sequence_1_size;
         System.Collections.Generic.List<IeDL_TransportChannelIdentity_r5> l_sequence_1 = new System.Collections.Generic.List<IeDL_TransportChannelIdentity_r5>(_sequence_1_maxSize);
         for (int _i_sequence_1 = 0; _i_sequence_1 < 32 && _i_sequence_1 < _sequence_1_size; _i_sequence_1++) {
            IeDL_TransportChannelIdentity_r5 _o_sequence_1 = new IeDL_TransportChannelIdentity_r5();
            _o_sequence_1.Decode(frame, cursor, context);
            l_sequence_1.Add(_o_sequence_1);
         }
         _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_TransportChannelIdentity_r5>(l_sequence_1);
      }
   }
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [System.Serializable]
   public class IeRRCConnectionRelease_v860ext_IEs {
      public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags{ get; internal set; }

      public IeRedirectionInfo_v860ext OptionalredirectionInfo{ get; internal set; }

      // generic codec for SEQUENCE ...
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         IeAsn1OptionalBitmap instBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
         instBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
         BitmapOfOptionalFlags = instBitmapOfOptionalFlags;
         if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            IeRedirectionInfo_v860ext instOptionalredirectionInfo = new IeRedirectionInfo_v860ext();
            instOptionalredirectionInfo.Decode(frame, cursor, context);
            OptionalredirectionInfo = instOptionalredirectionInfo;
         }
      }
   }
}
