using System;

using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps {
  [Serializable]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IePhysicalConfigDedicated {

    // Field(s)
    private byte _ellipsis;
    private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
    private IePDSCH_ConfigDedicated _pdschConfigDedicated;
    private IePUCCH_ConfigDedicated _pucchConfigDedicated;
    private IePUSCH_ConfigDedicated _puschConfigDedicated;
    private IeUplinkPowerControlDedicated _uplinkPowerControlDedicated;
    private IeTPC_PDCCH_Config _tpcPdcchConfigPucch;
    private IeTPC_PDCCH_Config _tpcPdcchConfigPusch;
    private IeCQI_ReportConfig _cqiReportConfig;
    private IeSoundingRS_UL_ConfigDedicated _soundingRsUlConfigDedicated;
    private IePhysicalConfigDedicated.TagantennaInfo _antennaInfo;
    private IeSchedulingRequestConfig _schedulingRequestConfig;
    private IePhysicalConfigDedicated.TagExtension _extension;

    // Properties

    public byte ellipsis {
      get { return _ellipsis; }
      internal set { _ellipsis = value; }
    }

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
      get { return _bitmapOfOptionalFlags; }
      internal set { _bitmapOfOptionalFlags = value; }
    }

    public IePDSCH_ConfigDedicated Optionalpdsch_ConfigDedicated {
      get { return _pdschConfigDedicated; }
      internal set { _pdschConfigDedicated = value; }
    }

    public IePUCCH_ConfigDedicated Optionalpucch_ConfigDedicated {
      get { return _pucchConfigDedicated; }
      internal set { _pucchConfigDedicated = value; }
    }

    public IePUSCH_ConfigDedicated Optionalpusch_ConfigDedicated {
      get { return _puschConfigDedicated; }
      internal set { _puschConfigDedicated = value; }
    }

    public IeUplinkPowerControlDedicated OptionaluplinkPowerControlDedicated {
      get { return _uplinkPowerControlDedicated; }
      internal set { _uplinkPowerControlDedicated = value; }
    }

    public IeTPC_PDCCH_Config Optionaltpc_PDCCH_ConfigPUCCH {
      get { return _tpcPdcchConfigPucch; }
      internal set { _tpcPdcchConfigPucch = value; }
    }

    public IeTPC_PDCCH_Config Optionaltpc_PDCCH_ConfigPUSCH {
      get { return _tpcPdcchConfigPusch; }
      internal set { _tpcPdcchConfigPusch = value; }
    }

    public IeCQI_ReportConfig Optionalcqi_ReportConfig {
      get { return _cqiReportConfig; }
      internal set { _cqiReportConfig = value; }
    }

    public IeSoundingRS_UL_ConfigDedicated OptionalsoundingRS_UL_ConfigDedicated {
      get { return _soundingRsUlConfigDedicated; }
      internal set { _soundingRsUlConfigDedicated = value; }
    }

    public IePhysicalConfigDedicated.TagantennaInfo OptionalantennaInfo {
      get { return _antennaInfo; }
      internal set { _antennaInfo = value; }
    }

    public IeSchedulingRequestConfig OptionalschedulingRequestConfig {
      get { return _schedulingRequestConfig; }
      internal set { _schedulingRequestConfig = value; }
    }

    public IePhysicalConfigDedicated.TagExtension OptionalExtension {
      get { return _extension; }
      internal set { _extension = value; }
    }

    // Methods
    public void Decode (DataFrame frame, Cursor cursor, DecoderContext context) {
      ellipsis = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      IeAsn1OptionalBitmap bitmapoptionalflags;
      bitmapoptionalflags = new IeAsn1OptionalBitmap();
      bitmapoptionalflags.Decode(frame, cursor, context, 10);
      BitmapOfOptionalFlags = bitmapoptionalflags;
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
        IePDSCH_ConfigDedicated pdsch_configdedicated;
        pdsch_configdedicated = new IePDSCH_ConfigDedicated();
        pdsch_configdedicated.Decode(frame, cursor, context);
        Optionalpdsch_ConfigDedicated = pdsch_configdedicated;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
        IePUCCH_ConfigDedicated pucch_configdedicated;
        pucch_configdedicated = new IePUCCH_ConfigDedicated();
        pucch_configdedicated.Decode(frame, cursor, context);
        Optionalpucch_ConfigDedicated = pucch_configdedicated;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
        IePUSCH_ConfigDedicated pusch_configdedicated;
        pusch_configdedicated = new IePUSCH_ConfigDedicated();
        pusch_configdedicated.Decode(frame, cursor, context);
        Optionalpusch_ConfigDedicated = pusch_configdedicated;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
        IeUplinkPowerControlDedicated uplinkpowercontroldedicated;
        uplinkpowercontroldedicated = new IeUplinkPowerControlDedicated();
        uplinkpowercontroldedicated.Decode(frame, cursor, context);
        OptionaluplinkPowerControlDedicated = uplinkpowercontroldedicated;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
        IeTPC_PDCCH_Config tpc_pdcch_config;
        tpc_pdcch_config = new IeTPC_PDCCH_Config();
        tpc_pdcch_config.Decode(frame, cursor, context);
        Optionaltpc_PDCCH_ConfigPUCCH = tpc_pdcch_config;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
        IeTPC_PDCCH_Config tpc_pdcch_config_1;
        tpc_pdcch_config_1 = new IeTPC_PDCCH_Config();
        tpc_pdcch_config_1.Decode(frame, cursor, context);
        Optionaltpc_PDCCH_ConfigPUSCH = tpc_pdcch_config_1;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)) {
        IeCQI_ReportConfig cqi_reportconfig;
        cqi_reportconfig = new IeCQI_ReportConfig();
        cqi_reportconfig.Decode(frame, cursor, context);
        Optionalcqi_ReportConfig = cqi_reportconfig;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7)) {
        IeSoundingRS_UL_ConfigDedicated soundingrs_ul_configdedicated;
        soundingrs_ul_configdedicated = new IeSoundingRS_UL_ConfigDedicated();
        soundingrs_ul_configdedicated.Decode(frame, cursor, context);
        OptionalsoundingRS_UL_ConfigDedicated = soundingrs_ul_configdedicated;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8)) {
        IePhysicalConfigDedicated.TagantennaInfo tagantennainfo;
        tagantennainfo = new IePhysicalConfigDedicated.TagantennaInfo();
        tagantennainfo.Decode(frame, cursor, context);
        OptionalantennaInfo = tagantennainfo;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9)) {
        IeSchedulingRequestConfig schedulingrequestconfig;
        schedulingrequestconfig = new IeSchedulingRequestConfig();
        schedulingrequestconfig.Decode(frame, cursor, context);
        OptionalschedulingRequestConfig = schedulingrequestconfig;
      }
      if (ellipsis == 1) {
        IePhysicalConfigDedicated.TagExtension tagextension;
        tagextension = new IePhysicalConfigDedicated.TagExtension();
        tagextension.Decode(frame, cursor, context);
        OptionalExtension = tagextension;
      }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagantennaInfo {
      private byte _choice;
      private IeAntennaInfoDedicated _explicitValue;
      private IePhysicalConfigDedicated.TagantennaInfo.TagdefaultValue _defaultValue;

      // Properties
      public byte _choice_2 {
        get { return _choice; }
        internal set { _choice = value; }
      }

      public IeAntennaInfoDedicated OptionalexplicitValue {
        get { return _explicitValue; }
        internal set { _explicitValue = value; }
      }

      public IePhysicalConfigDedicated.TagantennaInfo.TagdefaultValue OptionaldefaultValue {
        get { return _defaultValue; }
        internal set { _defaultValue = value; }
      }

      // Methods
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        switch (_choice_2) {
          case 0:
            IeAntennaInfoDedicated explicitvalue;
            explicitvalue = new IeAntennaInfoDedicated();
            explicitvalue.Decode(frame, cursor, context);
            OptionalexplicitValue = explicitvalue;
            break;
          case 1:
            IePhysicalConfigDedicated.TagantennaInfo.TagdefaultValue defaultvalue;
            defaultvalue = new IePhysicalConfigDedicated.TagantennaInfo.TagdefaultValue();
            defaultvalue.Decode(frame, cursor, context);
            OptionaldefaultValue = defaultvalue;
            break;
        }
      }

      [Serializable]
      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagdefaultValue {
        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        }
      }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagExtension {

      // Field(s)
      private IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
      private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
      private IePhysicalConfigDedicated.TagExtension.TagVersionBlock23 _versionBlock23;
      private IePhysicalConfigDedicated.TagExtension.TagVersionBlock24 _versionBlock24;
      private IePhysicalConfigDedicated.TagExtension.TagVersionBlock25 _versionBlock25;
      private IePhysicalConfigDedicated.TagExtension.TagVersionBlock26 _versionBlock26;
      private IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;

      // Properties
      public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
        get { return _bitmapLength; }
        internal set { _bitmapLength = value; }
      }

      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
        get { return _bitmapOfOptionalFlagsExtension; }
        internal set { _bitmapOfOptionalFlagsExtension = value; }
      }

      public IePhysicalConfigDedicated.TagExtension.TagVersionBlock23 OptionalVersionBlock23 {
        get { return _versionBlock23; }
        internal set { _versionBlock23 = value; }
      }

      public IePhysicalConfigDedicated.TagExtension.TagVersionBlock24 OptionalVersionBlock24 {
        get { return _versionBlock24; }
        internal set { _versionBlock24 = value; }
      }

      public IePhysicalConfigDedicated.TagExtension.TagVersionBlock25 OptionalVersionBlock25 {
        get { return _versionBlock25; }
        internal set { _versionBlock25 = value; }
      }

      public IePhysicalConfigDedicated.TagExtension.TagVersionBlock26 OptionalVersionBlock26 {
        get { return _versionBlock26; }
        internal set { _versionBlock26 = value; }
      }

      public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
        get { return _unknownExtensionAddition; }
        internal set { _unknownExtensionAddition = value; }
      }

      // Methods
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        IeAsn1NormallySmallNonNegativeWholeNumber bitmaplength;
        bitmaplength = new IeAsn1NormallySmallNonNegativeWholeNumber();
        bitmaplength.Decode(frame, cursor, context);
        BitmapLength = bitmaplength;
        IeAsn1OptionalBitmap bitmapoptionalflagsextension;
        bitmapoptionalflagsextension = new IeAsn1OptionalBitmap();
        bitmapoptionalflagsextension.Decode(frame, cursor, context, BitmapLength.Value + 1);
        BitmapOfOptionalFlagsExtension = bitmapoptionalflagsextension;
        if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0)) {
          IePhysicalConfigDedicated.TagExtension.TagVersionBlock23 versionblock23;
          versionblock23 = new IePhysicalConfigDedicated.TagExtension.TagVersionBlock23();
          versionblock23.Decode(frame, cursor, context);
          OptionalVersionBlock23 = versionblock23;
        }
        if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1)) {
          IePhysicalConfigDedicated.TagExtension.TagVersionBlock24 versionblock24;
          versionblock24 = new IePhysicalConfigDedicated.TagExtension.TagVersionBlock24();
          versionblock24.Decode(frame, cursor, context);
          OptionalVersionBlock24 = versionblock24;
        }
        if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(2)) {
          IePhysicalConfigDedicated.TagExtension.TagVersionBlock25 versionblock25;
          versionblock25 = new IePhysicalConfigDedicated.TagExtension.TagVersionBlock25();
          versionblock25.Decode(frame, cursor, context);
          OptionalVersionBlock25 = versionblock25;
        }
        if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(3)) {
          IePhysicalConfigDedicated.TagExtension.TagVersionBlock26 versionblock26;
          versionblock26 = new IePhysicalConfigDedicated.TagExtension.TagVersionBlock26();
          versionblock26.Decode(frame, cursor, context);
          OptionalVersionBlock26 = versionblock26;
        }
        IeAsn1PerUnknownExtensionAddition unknownextensionaddition;
        unknownextensionaddition = new IeAsn1PerUnknownExtensionAddition();
        unknownextensionaddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 4);
        UnknownExtensionAddition = unknownextensionaddition;
      }

      [Serializable]
      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagVersionBlock23 {
        private IeAsn1PerSemiConstrainedWholeNumber _extensionFieldLength0;
        private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
        private IeCQI_ReportConfig_v920 _cqiReportConfigV920;
        private IeAntennaInfoDedicated_v920 _antennaInfoV920;

        // Properties
        public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 {
          get { return _extensionFieldLength0; }
          internal set { _extensionFieldLength0 = value; }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
          get { return _bitmapOfOptionalFlags; }
          internal set { _bitmapOfOptionalFlags = value; }
        }

        public IeCQI_ReportConfig_v920 Optionalcqi_ReportConfig_v920 {
          get { return _cqiReportConfigV920; }
          internal set { _cqiReportConfigV920 = value; }
        }

        public IeAntennaInfoDedicated_v920 OptionalantennaInfo_v920 {
          get { return _antennaInfoV920; }
          internal set { _antennaInfoV920 = value; }
        }

        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
          IeAsn1PerSemiConstrainedWholeNumber extensionfieldlength0;
          extensionfieldlength0 = new IeAsn1PerSemiConstrainedWholeNumber();
          extensionfieldlength0.Decode(frame, cursor, context);
          ExtensionFieldLength0 = extensionfieldlength0;
          cursor.PushBitLimit(8 * ExtensionFieldLength0.value);
          try {
            IeAsn1OptionalBitmap bitmapoptionalflags;
            bitmapoptionalflags = new IeAsn1OptionalBitmap();
            bitmapoptionalflags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapoptionalflags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
              IeCQI_ReportConfig_v920 cqi_reportconfig_v920;
              cqi_reportconfig_v920 = new IeCQI_ReportConfig_v920();
              cqi_reportconfig_v920.Decode(frame, cursor, context);
              Optionalcqi_ReportConfig_v920 = cqi_reportconfig_v920;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
              IeAntennaInfoDedicated_v920 antennainfodedicated_v920;
              antennainfodedicated_v920 = new IeAntennaInfoDedicated_v920();
              antennainfodedicated_v920.Decode(frame, cursor, context);
              OptionalantennaInfo_v920 = antennainfodedicated_v920;
            }
          } finally {
            cursor.PopBitLimit();
          }
        }
      }

      [Serializable]
      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagVersionBlock24 {
        private IeAsn1PerSemiConstrainedWholeNumber _extensionFieldLength1;
        private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
        private IePhysicalConfigDedicated.TagExtension.TagVersionBlock24.TagantennaInfo_r10 _antennaInfoR10;
        private IeAntennaInfoUL_r10 _antennaInfoUlR10;
        private byte? _cifPresenceR10;
        private IeCQI_ReportConfig_r10 _cqiReportConfigR10;
        private IeCSI_RS_Config_r10 _csiRsConfigR10;
        private IePUCCH_ConfigDedicated_v1020 _pucchConfigDedicatedV1020;
        private IePUSCH_ConfigDedicated_v1020 _puschConfigDedicatedV1020;
        private IeSchedulingRequestConfig_v1020 _schedulingRequestConfigV1020;
        private IeSoundingRS_UL_ConfigDedicated_v1020 _soundingRsUlConfigDedicatedV1020;
        private IeSoundingRS_UL_ConfigDedicatedAperiodic_r10 _soundingRsUlConfigDedicatedAperiodicR10;
        private IeUplinkPowerControlDedicated_v1020 _uplinkPowerControlDedicatedV1020;

        // Properties
        public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1 {
          get { return _extensionFieldLength1; }
          internal set { _extensionFieldLength1 = value; }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
          get { return _bitmapOfOptionalFlags; }
          internal set { _bitmapOfOptionalFlags = value; }
        }

        public IePhysicalConfigDedicated.TagExtension.TagVersionBlock24.TagantennaInfo_r10 OptionalantennaInfo_r10 {
          get { return _antennaInfoR10; }
          internal set { _antennaInfoR10 = value; }
        }

        public IeAntennaInfoUL_r10 OptionalantennaInfoUL_r10 {
          get { return _antennaInfoUlR10; }
          internal set { _antennaInfoUlR10 = value; }
        }

        public byte? Optionalcif_Presence_r10 {
          get { return _cifPresenceR10; }
          internal set { _cifPresenceR10 = value; }
        }

        public IeCQI_ReportConfig_r10 Optionalcqi_ReportConfig_r10 {
          get { return _cqiReportConfigR10; }
          internal set { _cqiReportConfigR10 = value; }
        }

        public IeCSI_RS_Config_r10 Optionalcsi_RS_Config_r10 {
          get { return _csiRsConfigR10; }
          internal set { _csiRsConfigR10 = value; }
        }

        public IePUCCH_ConfigDedicated_v1020 Optionalpucch_ConfigDedicated_v1020 {
          get { return _pucchConfigDedicatedV1020; }
          internal set { _pucchConfigDedicatedV1020 = value; }
        }

        public IePUSCH_ConfigDedicated_v1020 Optionalpusch_ConfigDedicated_v1020 {
          get { return _puschConfigDedicatedV1020; }
          internal set { _puschConfigDedicatedV1020 = value; }
        }

        public IeSchedulingRequestConfig_v1020 OptionalschedulingRequestConfig_v1020 {
          get { return _schedulingRequestConfigV1020; }
          internal set { _schedulingRequestConfigV1020 = value; }
        }

        public IeSoundingRS_UL_ConfigDedicated_v1020 OptionalsoundingRS_UL_ConfigDedicated_v1020 {
          get { return _soundingRsUlConfigDedicatedV1020; }
          internal set { _soundingRsUlConfigDedicatedV1020 = value; }
        }

        public IeSoundingRS_UL_ConfigDedicatedAperiodic_r10 OptionalsoundingRS_UL_ConfigDedicatedAperiodic_r10 {
          get { return _soundingRsUlConfigDedicatedAperiodicR10; }
          internal set { _soundingRsUlConfigDedicatedAperiodicR10 = value; }
        }

        public IeUplinkPowerControlDedicated_v1020 OptionaluplinkPowerControlDedicated_v1020 {
          get { return _uplinkPowerControlDedicatedV1020; }
          internal set { _uplinkPowerControlDedicatedV1020 = value; }
        }

        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
          IeAsn1PerSemiConstrainedWholeNumber extensionfieldlength1;
          IeAsn1OptionalBitmap bitmapoptionalflags;
          IePhysicalConfigDedicated.TagExtension.TagVersionBlock24.TagantennaInfo_r10 antennainfo_r10;
          IeAntennaInfoUL_r10 antennainfoul_r10;
          IeCQI_ReportConfig_r10 cqi_reportconfig_r10;
          IeCSI_RS_Config_r10 csi_rs_config_r10;
          IePUCCH_ConfigDedicated_v1020 pucch_configdedicated_v1020;
          IePUSCH_ConfigDedicated_v1020 pusch_configdedicated_v1020;
          IeSchedulingRequestConfig_v1020 schedulingrequestconfig_v1020;
          IeSoundingRS_UL_ConfigDedicated_v1020 soundingrs_ul_configdedicated_v1020;
          IeSoundingRS_UL_ConfigDedicatedAperiodic_r10 soundingrs_ul_configdedicatedaperiodic_r10;
          IeUplinkPowerControlDedicated_v1020 uplinkpowercontroldedicated_v1020;
          extensionfieldlength1 = new IeAsn1PerSemiConstrainedWholeNumber();
          extensionfieldlength1.Decode(frame, cursor, context); ExtensionFieldLength1 = extensionfieldlength1;
          cursor.PushBitLimit(8 * ExtensionFieldLength1.value);
          try {
            bitmapoptionalflags = new IeAsn1OptionalBitmap();
            bitmapoptionalflags.Decode(frame, cursor, context, 11);
            BitmapOfOptionalFlags = bitmapoptionalflags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
              antennainfo_r10 = new IePhysicalConfigDedicated.TagExtension.TagVersionBlock24.TagantennaInfo_r10();
              antennainfo_r10.Decode(frame, cursor, context);
              OptionalantennaInfo_r10 = antennainfo_r10;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
              antennainfoul_r10 = new IeAntennaInfoUL_r10();
              antennainfoul_r10.Decode(frame, cursor, context);
              OptionalantennaInfoUL_r10 = antennainfoul_r10;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
              Optionalcif_Presence_r10 = new byte?((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
              cqi_reportconfig_r10 = new IeCQI_ReportConfig_r10();
              cqi_reportconfig_r10.Decode(frame, cursor, context);
              Optionalcqi_ReportConfig_r10 = cqi_reportconfig_r10;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
              csi_rs_config_r10 = new IeCSI_RS_Config_r10();
              csi_rs_config_r10.Decode(frame, cursor, context);
              Optionalcsi_RS_Config_r10 = csi_rs_config_r10;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
              pucch_configdedicated_v1020 = new IePUCCH_ConfigDedicated_v1020();
              pucch_configdedicated_v1020.Decode(frame, cursor, context);
              Optionalpucch_ConfigDedicated_v1020 = pucch_configdedicated_v1020;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)) {
              pusch_configdedicated_v1020 = new IePUSCH_ConfigDedicated_v1020();
              pusch_configdedicated_v1020.Decode(frame, cursor, context);
              Optionalpusch_ConfigDedicated_v1020 = pusch_configdedicated_v1020;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7)) {
              schedulingrequestconfig_v1020 = new IeSchedulingRequestConfig_v1020();
              schedulingrequestconfig_v1020.Decode(frame, cursor, context);
              OptionalschedulingRequestConfig_v1020 = schedulingrequestconfig_v1020;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8)) {
              soundingrs_ul_configdedicated_v1020 = new IeSoundingRS_UL_ConfigDedicated_v1020();
              soundingrs_ul_configdedicated_v1020.Decode(frame, cursor, context);
              OptionalsoundingRS_UL_ConfigDedicated_v1020 = soundingrs_ul_configdedicated_v1020;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9)) {
              soundingrs_ul_configdedicatedaperiodic_r10 = new IeSoundingRS_UL_ConfigDedicatedAperiodic_r10();
              soundingrs_ul_configdedicatedaperiodic_r10.Decode(frame, cursor, context);
              OptionalsoundingRS_UL_ConfigDedicatedAperiodic_r10 = soundingrs_ul_configdedicatedaperiodic_r10;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10)) {
              uplinkpowercontroldedicated_v1020 = new IeUplinkPowerControlDedicated_v1020();
              uplinkpowercontroldedicated_v1020.Decode(frame, cursor, context);
              OptionaluplinkPowerControlDedicated_v1020 = uplinkpowercontroldedicated_v1020;
            }
          } finally {
            cursor.PopBitLimit();
          }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagantennaInfo_r10 {
          private byte _choice;
          private IeAntennaInfoDedicated_r10 _explicitValueR10;
          private IePhysicalConfigDedicated.TagExtension.TagVersionBlock24.TagantennaInfo_r10.TagdefaultValue_1 _defaultValue1;

          // Properties
          public byte _choice_4 {
            get { return _choice; }
            internal set { _choice = value; }
          }

          public IeAntennaInfoDedicated_r10 OptionalexplicitValue_r10 {
            get { return _explicitValueR10; }
            internal set { _explicitValueR10 = value; }
          }

          public IePhysicalConfigDedicated.TagExtension.TagVersionBlock24.TagantennaInfo_r10.TagdefaultValue_1 OptionaldefaultValue_1 {
            get { return _defaultValue1; }
            internal set { _defaultValue1 = value; }
          }

          // Methods
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            _choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_4) {
              default:
                return;
              case 0:
                IeAntennaInfoDedicated_r10 explicitvalue_r10;
                explicitvalue_r10 = new IeAntennaInfoDedicated_r10();
                explicitvalue_r10.Decode(frame, cursor, context);
                OptionalexplicitValue_r10 = explicitvalue_r10;
                return;
              case 1:
                IePhysicalConfigDedicated.TagExtension.TagVersionBlock24.TagantennaInfo_r10.TagdefaultValue_1 defaultvalue_1;
                defaultvalue_1 = new IePhysicalConfigDedicated.TagExtension.TagVersionBlock24.TagantennaInfo_r10.TagdefaultValue_1();
                defaultvalue_1.Decode(frame, cursor, context);
                OptionaldefaultValue_1 = defaultvalue_1;
                return;
            }
          }

          [Serializable]
          [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
          public class TagdefaultValue_1 {
            // Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            }
          }
        }
      }

      [Serializable]
      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagVersionBlock25 {

        // Field(s)
        private IeAsn1PerSemiConstrainedWholeNumber _extensionFieldLength2;
        private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
        private IePhysicalConfigDedicated.TagExtension.TagVersionBlock25.TagadditionalSpectrumEmissionCA_r10 _additionalSpectrumEmissionCaR10;

        // Properties
        public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength2 {
          get { return _extensionFieldLength2; }
          internal set { _extensionFieldLength2 = value; }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
          get { return _bitmapOfOptionalFlags; }
          internal set { _bitmapOfOptionalFlags = value; }
        }

        public IePhysicalConfigDedicated.TagExtension.TagVersionBlock25.TagadditionalSpectrumEmissionCA_r10 OptionaladditionalSpectrumEmissionCA_r10 {
          get { return _additionalSpectrumEmissionCaR10; }
          internal set { _additionalSpectrumEmissionCaR10 = value; }
        }

        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
          IeAsn1PerSemiConstrainedWholeNumber extensionfieldlength2;
          extensionfieldlength2 = new IeAsn1PerSemiConstrainedWholeNumber();
          extensionfieldlength2.Decode(frame, cursor, context);
          ExtensionFieldLength2 = extensionfieldlength2;
          cursor.PushBitLimit(8 * ExtensionFieldLength2.value);
          try {
            IeAsn1OptionalBitmap bitmapoptionalflags;
            bitmapoptionalflags = new IeAsn1OptionalBitmap();
            bitmapoptionalflags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapoptionalflags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
              IePhysicalConfigDedicated.TagExtension.TagVersionBlock25.TagadditionalSpectrumEmissionCA_r10 additionalspectrumemissionca_r10;
              additionalspectrumemissionca_r10 = new IePhysicalConfigDedicated.TagExtension.TagVersionBlock25.TagadditionalSpectrumEmissionCA_r10();
              additionalspectrumemissionca_r10.Decode(frame, cursor, context);
              OptionaladditionalSpectrumEmissionCA_r10 = additionalspectrumemissionca_r10;
            }
          } finally {
            cursor.PopBitLimit();
          }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagadditionalSpectrumEmissionCA_r10 {
          private byte _choice;
          private IePhysicalConfigDedicated.TagExtension.TagVersionBlock25.TagadditionalSpectrumEmissionCA_r10.Tagrelease _release;
          private IeAdditionalSpectrumEmission _setupAdditionalSpectrumEmissionPCellR10;

          // Properties
          public byte _choice_6 {
            get { return _choice; }
            internal set { _choice = value; }
          }

          public IePhysicalConfigDedicated.TagExtension.TagVersionBlock25.TagadditionalSpectrumEmissionCA_r10.Tagrelease Optionalrelease {
            get { return _release; }
            internal set { _release = value; }
          }

          public IeAdditionalSpectrumEmission OptionalsetupadditionalSpectrumEmissionPCell_r10 {
            get { return _setupAdditionalSpectrumEmissionPCellR10; }
            internal set { _setupAdditionalSpectrumEmissionPCellR10 = value; }
          }

          // Methods
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            _choice_6 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_6) {
              case 0:
                IePhysicalConfigDedicated.TagExtension.TagVersionBlock25.TagadditionalSpectrumEmissionCA_r10.Tagrelease tagrelease;
                tagrelease = new IePhysicalConfigDedicated.TagExtension.TagVersionBlock25.TagadditionalSpectrumEmissionCA_r10.Tagrelease();
                tagrelease.Decode(frame, cursor, context);
                Optionalrelease = tagrelease;
                break;
              case 1:
                IeAdditionalSpectrumEmission additionalspectrumemission;
                additionalspectrumemission = new IeAdditionalSpectrumEmission();
                additionalspectrumemission.Decode(frame, cursor, context);
                OptionalsetupadditionalSpectrumEmissionPCell_r10 = additionalspectrumemission;
                break;
            }
          }

          [Serializable]
          [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
          public class Tagrelease {

            // Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            }
          }
        }
      }

      [Serializable]
      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagVersionBlock26 {
        private IeAsn1PerSemiConstrainedWholeNumber _extensionFieldLength3;
        private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
        private IeCSI_RS_ConfigNZPToReleaseList_r11 _csiRsConfigNzpToReleaseListR11;
        private IeCSI_RS_ConfigNZPToAddModList_r11 _csiRsConfigNzpToAddModListR11;
        private IeCSI_RS_ConfigZPToReleaseList_r11 _csiRsConfigZpToReleaseListR11;
        private IeCSI_RS_ConfigZPToAddModList_r11 _csiRsConfigZpToAddModListR11;
        private IeEPDCCH_Config_r11 _epdcchConfigR11;
        private IePDSCH_ConfigDedicated_v1130 _pdschConfigDedicatedV1130;
        private IeCQI_ReportConfig_v1130 _cqiReportConfigV1130;
        private IePUCCH_ConfigDedicated_v1130 _pucchConfigDedicatedV1130;
        private IePUSCH_ConfigDedicated_v1130 _puschConfigDedicatedV1130;
        private IeUplinkPowerControlDedicated_v1130 _uplinkPowerControlDedicatedV1130;

        // Properties
        public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength3 {
          get { return _extensionFieldLength3; }
          internal set { _extensionFieldLength3 = value; }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
          get { return _bitmapOfOptionalFlags; }
          internal set { _bitmapOfOptionalFlags = value; }
        }

        public IeCSI_RS_ConfigNZPToReleaseList_r11 Optionalcsi_RS_ConfigNZPToReleaseList_r11 {
          get { return _csiRsConfigNzpToReleaseListR11; }
          internal set { _csiRsConfigNzpToReleaseListR11 = value; }
        }

        public IeCSI_RS_ConfigNZPToAddModList_r11 Optionalcsi_RS_ConfigNZPToAddModList_r11 {
          get { return _csiRsConfigNzpToAddModListR11; }
          internal set { _csiRsConfigNzpToAddModListR11 = value; }
        }

        public IeCSI_RS_ConfigZPToReleaseList_r11 Optionalcsi_RS_ConfigZPToReleaseList_r11 {
          get { return _csiRsConfigZpToReleaseListR11; }
          internal set { _csiRsConfigZpToReleaseListR11 = value; }
        }

        public IeCSI_RS_ConfigZPToAddModList_r11 Optionalcsi_RS_ConfigZPToAddModList_r11 {
          get { return _csiRsConfigZpToAddModListR11; }
          internal set { _csiRsConfigZpToAddModListR11 = value; }
        }

        public IeEPDCCH_Config_r11 Optionalepdcch_Config_r11 {
          get { return _epdcchConfigR11; }
          internal set { _epdcchConfigR11 = value; }
        }

        public IePDSCH_ConfigDedicated_v1130 Optionalpdsch_ConfigDedicated_v1130 {
          get { return _pdschConfigDedicatedV1130; }
          internal set { _pdschConfigDedicatedV1130 = value; }
        }

        public IeCQI_ReportConfig_v1130 Optionalcqi_ReportConfig_v1130 {
          get { return _cqiReportConfigV1130; }
          internal set { _cqiReportConfigV1130 = value; }
        }

        public IePUCCH_ConfigDedicated_v1130 Optionalpucch_ConfigDedicated_v1130 {
          get { return _pucchConfigDedicatedV1130; }
          internal set { _pucchConfigDedicatedV1130 = value; }
        }

        public IePUSCH_ConfigDedicated_v1130 Optionalpusch_ConfigDedicated_v1130 {
          get { return _puschConfigDedicatedV1130; }
          internal set { _puschConfigDedicatedV1130 = value; }
        }

        public IeUplinkPowerControlDedicated_v1130 OptionaluplinkPowerControlDedicated_v1130 {
          get { return _uplinkPowerControlDedicatedV1130; }
          internal set { _uplinkPowerControlDedicatedV1130 = value; }
        }

        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
          IeAsn1PerSemiConstrainedWholeNumber extensionfieldlength3;
          IeAsn1OptionalBitmap bitmapoptionalflags;
          IeCSI_RS_ConfigNZPToReleaseList_r11 csi_rs_confignzptoreleaselist_r11;
          IeCSI_RS_ConfigNZPToAddModList_r11 csi_rs_confignzptoaddmodlist_r11;
          IeCSI_RS_ConfigZPToReleaseList_r11 csi_rs_configzptoreleaselist_r11;
          IeCSI_RS_ConfigZPToAddModList_r11 csi_rs_configzptoaddmodlist_r11;
          IeEPDCCH_Config_r11 epdcch_config_r11;
          IePDSCH_ConfigDedicated_v1130 pdsch_configdedicated_v1130;
          IeCQI_ReportConfig_v1130 cqi_reportconfig_v1130;
          IePUCCH_ConfigDedicated_v1130 pucch_configdedicated_v1130;
          IePUSCH_ConfigDedicated_v1130 pusch_configdedicated_v1130;
          IeUplinkPowerControlDedicated_v1130 uplinkpowercontroldedicated_v1130;
          extensionfieldlength3 = new IeAsn1PerSemiConstrainedWholeNumber();
          extensionfieldlength3.Decode(frame, cursor, context);
          ExtensionFieldLength3 = extensionfieldlength3;
          cursor.PushBitLimit(8 * ExtensionFieldLength3.value);
          try {
            bitmapoptionalflags = new IeAsn1OptionalBitmap();
            bitmapoptionalflags.Decode(frame, cursor, context, 10);
            BitmapOfOptionalFlags = bitmapoptionalflags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
              csi_rs_confignzptoreleaselist_r11 = new IeCSI_RS_ConfigNZPToReleaseList_r11();
              csi_rs_confignzptoreleaselist_r11.Decode(frame, cursor, context);
              Optionalcsi_RS_ConfigNZPToReleaseList_r11 = csi_rs_confignzptoreleaselist_r11;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
              csi_rs_confignzptoaddmodlist_r11 = new IeCSI_RS_ConfigNZPToAddModList_r11();
              csi_rs_confignzptoaddmodlist_r11.Decode(frame, cursor, context);
              Optionalcsi_RS_ConfigNZPToAddModList_r11 = csi_rs_confignzptoaddmodlist_r11;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
              csi_rs_configzptoreleaselist_r11 = new IeCSI_RS_ConfigZPToReleaseList_r11();
              csi_rs_configzptoreleaselist_r11.Decode(frame, cursor, context);
              Optionalcsi_RS_ConfigZPToReleaseList_r11 = csi_rs_configzptoreleaselist_r11;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
              csi_rs_configzptoaddmodlist_r11 = new IeCSI_RS_ConfigZPToAddModList_r11();
              csi_rs_configzptoaddmodlist_r11.Decode(frame, cursor, context);
              Optionalcsi_RS_ConfigZPToAddModList_r11 = csi_rs_configzptoaddmodlist_r11;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
              epdcch_config_r11 = new IeEPDCCH_Config_r11();
              epdcch_config_r11.Decode(frame, cursor, context);
              Optionalepdcch_Config_r11 = epdcch_config_r11;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
              pdsch_configdedicated_v1130 = new IePDSCH_ConfigDedicated_v1130();
              pdsch_configdedicated_v1130.Decode(frame, cursor, context);
              Optionalpdsch_ConfigDedicated_v1130 = pdsch_configdedicated_v1130;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)) {
              cqi_reportconfig_v1130 = new IeCQI_ReportConfig_v1130();
              cqi_reportconfig_v1130.Decode(frame, cursor, context);
              Optionalcqi_ReportConfig_v1130 = cqi_reportconfig_v1130;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7)) {
              pucch_configdedicated_v1130 = new IePUCCH_ConfigDedicated_v1130();
              pucch_configdedicated_v1130.Decode(frame, cursor, context);
              Optionalpucch_ConfigDedicated_v1130 = pucch_configdedicated_v1130;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8)) {
              pusch_configdedicated_v1130 = new IePUSCH_ConfigDedicated_v1130();
              pusch_configdedicated_v1130.Decode(frame, cursor, context);
              Optionalpusch_ConfigDedicated_v1130 = pusch_configdedicated_v1130;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9)) {
              uplinkpowercontroldedicated_v1130 = new IeUplinkPowerControlDedicated_v1130();
              uplinkpowercontroldedicated_v1130.Decode(frame, cursor, context);
              OptionaluplinkPowerControlDedicated_v1130 = uplinkpowercontroldedicated_v1130;
            }
          } finally {
            cursor.PopBitLimit();
          }
        }
      }
    }
  }
}
