#pragma warning disable
using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [global::System.Serializable()]
    [MessageAttribute((MessageIdentity)42539)]
    [DisplayName("E-RRC Channel Description")]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(1033, typeof(global::NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    public class TvpLteLasRrcChannelDescription : global::NORRIRA.Decoder.Messages.BraneNia.TvpMessage
    {
        private IePhysicalChannel opt_physicalChannel;
        private IePRACHConfiguration opt_PRACHConfiguration;
        private IePDSCHConfiguration opt_PDSCHConfiguration;
        private IePUSCHConfiguration3iei opt_PUSCHConfiguration3iei;
        private IePUSCHConfiguration4iei opt_PUSCHConfiguration4iei;
        private IeULReferenceSignalsPUSCH opt_ULReferenceSignalsPUSCH;
        private IePHICHConfig opt_PHICHConfig;
        private IeUplinkPowerControl opt_uplinkPowerControl;
        private IeCommonOther opt_commonOther;
        private IeAntennaInfo opt_antennaInfo;
        private IeRadioResourceConfigCommon opt_radioResourceConfigCommon;
        private IeSoundingRSConfig opt_soundingRSConfig;
        private IeSystemInformationBlockType2 opt_systemInformationBlockType2;
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasRrcChannelDescription));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpLteLasRrcChannelDescription(identity, data);
        }
        protected TvpLteLasRrcChannelDescription(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public IePhysicalChannel OptionalphysicalChannel
        {
            get {
              return this.opt_physicalChannel;
            }
            internal set {
              this.opt_physicalChannel = value;
            }
        }
        public IePRACHConfiguration OptionalPRACHConfiguration
        {
            get {
              return this.opt_PRACHConfiguration;
            }
            internal set {
              this.opt_PRACHConfiguration = value;
            }
        }
        public IePDSCHConfiguration OptionalPDSCHConfiguration
        {
            get {
              return this.opt_PDSCHConfiguration;
            }
            internal set {
              this.opt_PDSCHConfiguration = value;
            }
        }
        public IePUSCHConfiguration3iei OptionalPUSCHConfiguration3iei
        {
            get {
              return this.opt_PUSCHConfiguration3iei;
            }
            internal set {
              this.opt_PUSCHConfiguration3iei = value;
            }
        }
        public IePUSCHConfiguration4iei OptionalPUSCHConfiguration4iei
        {
            get {
              return this.opt_PUSCHConfiguration4iei;
            }
            internal set {
              this.opt_PUSCHConfiguration4iei = value;
            }
        }
        public IeULReferenceSignalsPUSCH OptionalULReferenceSignalsPUSCH
        {
            get {
              return this.opt_ULReferenceSignalsPUSCH;
            }
            internal set {
              this.opt_ULReferenceSignalsPUSCH = value;
            }
        }
        public IePHICHConfig OptionalPHICHConfig
        {
            get {
              return this.opt_PHICHConfig;
            }
            internal set {
              this.opt_PHICHConfig = value;
            }
        }
        public IeUplinkPowerControl OptionaluplinkPowerControl
        {
            get {
              return this.opt_uplinkPowerControl;
            }
            internal set {
              this.opt_uplinkPowerControl = value;
            }
        }
        public IeCommonOther OptionalcommonOther
        {
            get {
              return this.opt_commonOther;
            }
            internal set {
              this.opt_commonOther = value;
            }
        }
        public IeAntennaInfo OptionalantennaInfo
        {
            get {
              return this.opt_antennaInfo;
            }
            internal set {
              this.opt_antennaInfo = value;
            }
        }
        public IeRadioResourceConfigCommon OptionalradioResourceConfigCommon
        {
            get {
              return this.opt_radioResourceConfigCommon;
            }
            internal set {
              this.opt_radioResourceConfigCommon = value;
            }
        }
        public IeSoundingRSConfig OptionalsoundingRSConfig
        {
            get {
              return this.opt_soundingRSConfig;
            }
            internal set {
              this.opt_soundingRSConfig = value;
            }
        }
        public IeSystemInformationBlockType2 OptionalsystemInformationBlockType2
        {
            get {
              return this.opt_systemInformationBlockType2;
            }
            internal set {
              this.opt_systemInformationBlockType2 = value;
            }
        }
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool endOfMessageReached = false;
            do
            {
                // subm: physicalChannel
                if (this.OptionalphysicalChannel == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x0u))
                {
                    IePhysicalChannel temp = new IePhysicalChannel();
                    temp.Decode(frame, cursor, context);
                    this.OptionalphysicalChannel = temp;
                }
                // subm: PRACH_Configuration
                else if (this.OptionalPRACHConfiguration == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x1u))
                {
                    IePRACHConfiguration temp = new IePRACHConfiguration();
                    temp.Decode(frame, cursor, context);
                    this.OptionalPRACHConfiguration = temp;
                }
                // subm: PDSCH_Configuration
                else if (this.OptionalPDSCHConfiguration == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x2u))
                {
                    IePDSCHConfiguration temp = new IePDSCHConfiguration();
                    temp.Decode(frame, cursor, context);
                    this.OptionalPDSCHConfiguration = temp;
                }
                // subm: PUSCH_Configuration_3iei
                else if (this.OptionalPUSCHConfiguration3iei == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x3u))
                {
                    IePUSCHConfiguration3iei temp = new IePUSCHConfiguration3iei();
                    temp.Decode(frame, cursor, context);
                    this.OptionalPUSCHConfiguration3iei = temp;
                }
                // subm: PUSCH_Configuration_4iei
                else if (this.OptionalPUSCHConfiguration4iei == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x4u))
                {
                    IePUSCHConfiguration4iei temp = new IePUSCHConfiguration4iei();
                    temp.Decode(frame, cursor, context);
                    this.OptionalPUSCHConfiguration4iei = temp;
                }
                // subm: UL_ReferenceSignals_PUSCH
                else if (this.OptionalULReferenceSignalsPUSCH == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x5u))
                {
                    IeULReferenceSignalsPUSCH temp = new IeULReferenceSignalsPUSCH();
                    temp.Decode(frame, cursor, context);
                    this.OptionalULReferenceSignalsPUSCH = temp;
                }
                // subm: PHICH_Config
                else if (this.OptionalPHICHConfig == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x6u))
                {
                    IePHICHConfig temp = new IePHICHConfig();
                    temp.Decode(frame, cursor, context);
                    this.OptionalPHICHConfig = temp;
                }
                // subm: uplinkPowerControl
                else if (this.OptionaluplinkPowerControl == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x7u))
                {
                    IeUplinkPowerControl temp = new IeUplinkPowerControl();
                    temp.Decode(frame, cursor, context);
                    this.OptionaluplinkPowerControl = temp;
                }
                // subm: commonOther
                else if (this.OptionalcommonOther == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x8u))
                {
                    IeCommonOther temp = new IeCommonOther();
                    temp.Decode(frame, cursor, context);
                    this.OptionalcommonOther = temp;
                }
                // subm: antennaInfo
                else if (this.OptionalantennaInfo == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xau))
                {
                    IeAntennaInfo temp = new IeAntennaInfo();
                    temp.Decode(frame, cursor, context);
                    this.OptionalantennaInfo = temp;
                }
                // subm: radioResourceConfigCommon
                else if (this.OptionalradioResourceConfigCommon == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xbu))
                {
                    IeRadioResourceConfigCommon temp = new IeRadioResourceConfigCommon();
                    temp.Decode(frame, cursor, context);
                    this.OptionalradioResourceConfigCommon = temp;
                }
                // subm: soundingRSConfig
                else if (this.OptionalsoundingRSConfig == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xcu))
                {
                    IeSoundingRSConfig temp = new IeSoundingRSConfig();
                    temp.Decode(frame, cursor, context);
                    this.OptionalsoundingRSConfig = temp;
                }
                // subm: systemInformationBlockType2
                else if (this.OptionalsystemInformationBlockType2 == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xdu))
                {
                    IeSystemInformationBlockType2 temp = new IeSystemInformationBlockType2();
                    temp.Decode(frame, cursor, context);
                    this.OptionalsystemInformationBlockType2 = temp;
                }
                else
                {
                    endOfMessageReached = true;
                }
            }
            while (!endOfMessageReached);
        }
    }
} // NORRIRA.Decoder.Messages.BraneNia
