using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeOtherRadioParameters
    {
        private IeSyncUlTransmitPower syncUlTransmitPower;

        private IeTpcStepSize tpcStepSize;

        private IeRandAccessInfo randAccessInfo;

        private IeSsTpcTfci ssTpcTfci;

        private IeMacParameter macParameter;

        private IeRlcParameter rlcParameter;

        private IeRlcProtocolState rlcState;

        private IeRbParam rbParam;

        private IeRrcProtocolState rrcState;

        private IeVoiceFrameErrorNumber voiceFrameErrorNumber;

        private IeMmProtocolState mmState;

        private IeGmmProtocolState gmmState;

        private IeCcProtocolState ccState;

        private IeSmProtocolState smState;

        private IeSmsProtocolState smsState;

        private IeLlcGprsQualityOfService llcGprsQualityOfService;

        private IeRlcGprsQualityOfService rlcGprsQualityOfService;

        private IeGprsCodingScheme gprsCodingScheme;

        private IeGprsTfiTimeslotConfig gprsTfiTimeslotConfig;

        private IeHsScchInformation hsScchInformation;

        private IeHsPdschDataInfo hsPdschDataInfo;

        private IeHsSichInformation hsSichInformation;

        private IeHsScchMeasureInfo hsScchMeasureInfo;

        private IeHsPdschMeasureInfo hsPdschMeasureInfo;

        private IeHsdpaStatistics1 hsdpaStatistics1;

        private IeHsdpaStatistics2 hsdpaStatistics2;

        private IeMacHsPduRemainingErrorRate macHsPduRemainingErrorRate;

        private IeHsPdschTbCrc hsPdschTbCrc;

        private IeHsSichTxPower hsSichTxPower;

        private IeHsScchBler hsScchBler;

        private IeHsupaStatisticInfo hsupaStatisticInfo;

        private IeHsupaEucchInfo hsupaEucchInfo;

        private IeHsupaEhichInfo hsupaEhichInfo;

        private IeHsupaEagchMeasureInfo hsupaEagchMeasureInfo;

        private IeHsupaEpuchTxPower hsupaEpuchTxPower;

        private IeHsupaEhichRscp hsupaEhichRscp;

        private IeHsupaErucchTxPower hsupaErucchTxPower;

        private IeEagchConfigureInfo eagchConfigureInfo;

        private IeEhichConfigureInfo ehichConfigureInfo;

        private IeNonSchedConfigureInfo nonSchedConfigureInfo;

        private IeEpuchConfigureInfo epuchConfigureInfo;

        public IeSyncUlTransmitPower OptionalSyncUlTransmitPower
        {
            get
            {
                return this.syncUlTransmitPower;
            }
            internal set
            {
                this.syncUlTransmitPower = value;
            }
        }

        public IeTpcStepSize OptionalTpcStepSize
        {
            get
            {
                return this.tpcStepSize;
            }
            internal set
            {
                this.tpcStepSize = value;
            }
        }

        public IeRandAccessInfo OptionalRandAccessInfo
        {
            get
            {
                return this.randAccessInfo;
            }
            internal set
            {
                this.randAccessInfo = value;
            }
        }

        public IeSsTpcTfci OptionalSsTpcTfci
        {
            get
            {
                return this.ssTpcTfci;
            }
            internal set
            {
                this.ssTpcTfci = value;
            }
        }

        public IeMacParameter OptionalMacParameter
        {
            get
            {
                return this.macParameter;
            }
            internal set
            {
                this.macParameter = value;
            }
        }

        public IeRlcParameter OptionalRlcParameter
        {
            get
            {
                return this.rlcParameter;
            }
            internal set
            {
                this.rlcParameter = value;
            }
        }

        public IeRlcProtocolState OptionalRlcState
        {
            get
            {
                return this.rlcState;
            }
            internal set
            {
                this.rlcState = value;
            }
        }

        public IeRbParam OptionalRbParam
        {
            get
            {
                return this.rbParam;
            }
            internal set
            {
                this.rbParam = value;
            }
        }

        public IeRrcProtocolState OptionalRrcState
        {
            get
            {
                return this.rrcState;
            }
            internal set
            {
                this.rrcState = value;
            }
        }

        public IeVoiceFrameErrorNumber OptionalVoiceFrameErrorNumber
        {
            get
            {
                return this.voiceFrameErrorNumber;
            }
            internal set
            {
                this.voiceFrameErrorNumber = value;
            }
        }

        public IeMmProtocolState OptionalMmState
        {
            get
            {
                return this.mmState;
            }
            internal set
            {
                this.mmState = value;
            }
        }

        public IeGmmProtocolState OptionalGmmState
        {
            get
            {
                return this.gmmState;
            }
            internal set
            {
                this.gmmState = value;
            }
        }

        public IeCcProtocolState OptionalCcState
        {
            get
            {
                return this.ccState;
            }
            internal set
            {
                this.ccState = value;
            }
        }

        public IeSmProtocolState OptionalSmState
        {
            get
            {
                return this.smState;
            }
            internal set
            {
                this.smState = value;
            }
        }

        public IeSmsProtocolState OptionalSmsState
        {
            get
            {
                return this.smsState;
            }
            internal set
            {
                this.smsState = value;
            }
        }

        public IeLlcGprsQualityOfService OptionalLlcGprsQualityOfService
        {
            get
            {
                return this.llcGprsQualityOfService;
            }
            internal set
            {
                this.llcGprsQualityOfService = value;
            }
        }

        public IeRlcGprsQualityOfService OptionalRlcGprsQualityOfService
        {
            get
            {
                return this.rlcGprsQualityOfService;
            }
            internal set
            {
                this.rlcGprsQualityOfService = value;
            }
        }

        public IeGprsCodingScheme OptionalGprsCodingScheme
        {
            get
            {
                return this.gprsCodingScheme;
            }
            internal set
            {
                this.gprsCodingScheme = value;
            }
        }

        public IeGprsTfiTimeslotConfig OptionalGprsTfiTimeslotConfig
        {
            get
            {
                return this.gprsTfiTimeslotConfig;
            }
            internal set
            {
                this.gprsTfiTimeslotConfig = value;
            }
        }

        public IeHsScchInformation OptionalHsScchInformation
        {
            get
            {
                return this.hsScchInformation;
            }
            internal set
            {
                this.hsScchInformation = value;
            }
        }

        public IeHsPdschDataInfo OptionalHsPdschDataInfo
        {
            get
            {
                return this.hsPdschDataInfo;
            }
            internal set
            {
                this.hsPdschDataInfo = value;
            }
        }

        public IeHsSichInformation OptionalHsSichInformation
        {
            get
            {
                return this.hsSichInformation;
            }
            internal set
            {
                this.hsSichInformation = value;
            }
        }

        public IeHsScchMeasureInfo OptionalHsScchMeasureInfo
        {
            get
            {
                return this.hsScchMeasureInfo;
            }
            internal set
            {
                this.hsScchMeasureInfo = value;
            }
        }

        public IeHsPdschMeasureInfo OptionalHsPdschMeasureInfo
        {
            get
            {
                return this.hsPdschMeasureInfo;
            }
            internal set
            {
                this.hsPdschMeasureInfo = value;
            }
        }

        public IeHsdpaStatistics1 OptionalHsdpaStatistics1
        {
            get
            {
                return this.hsdpaStatistics1;
            }
            internal set
            {
                this.hsdpaStatistics1 = value;
            }
        }

        public IeHsdpaStatistics2 OptionalHsdpaStatistics2
        {
            get
            {
                return this.hsdpaStatistics2;
            }
            internal set
            {
                this.hsdpaStatistics2 = value;
            }
        }

        public IeMacHsPduRemainingErrorRate OptionalMacHsPduRemainingErrorRate
        {
            get
            {
                return this.macHsPduRemainingErrorRate;
            }
            internal set
            {
                this.macHsPduRemainingErrorRate = value;
            }
        }

        public IeHsPdschTbCrc OptionalHsPdschTbCrc
        {
            get
            {
                return this.hsPdschTbCrc;
            }
            internal set
            {
                this.hsPdschTbCrc = value;
            }
        }

        public IeHsSichTxPower OptionalHsSichTxPower
        {
            get
            {
                return this.hsSichTxPower;
            }
            internal set
            {
                this.hsSichTxPower = value;
            }
        }

        public IeHsScchBler OptionalHsScchBler
        {
            get
            {
                return this.hsScchBler;
            }
            internal set
            {
                this.hsScchBler = value;
            }
        }

        public IeHsupaStatisticInfo OptionalHsupaStatisticInfo
        {
            get
            {
                return this.hsupaStatisticInfo;
            }
            internal set
            {
                this.hsupaStatisticInfo = value;
            }
        }

        public IeHsupaEucchInfo OptionalHsupaEucchInfo
        {
            get
            {
                return this.hsupaEucchInfo;
            }
            internal set
            {
                this.hsupaEucchInfo = value;
            }
        }

        public IeHsupaEhichInfo OptionalHsupaEhichInfo
        {
            get
            {
                return this.hsupaEhichInfo;
            }
            internal set
            {
                this.hsupaEhichInfo = value;
            }
        }

        public IeHsupaEagchMeasureInfo OptionalHsupaEagchMeasureInfo
        {
            get
            {
                return this.hsupaEagchMeasureInfo;
            }
            internal set
            {
                this.hsupaEagchMeasureInfo = value;
            }
        }

        public IeHsupaEpuchTxPower OptionalHsupaEpuchTxPower
        {
            get
            {
                return this.hsupaEpuchTxPower;
            }
            internal set
            {
                this.hsupaEpuchTxPower = value;
            }
        }

        public IeHsupaEhichRscp OptionalHsupaEhichRscp
        {
            get
            {
                return this.hsupaEhichRscp;
            }
            internal set
            {
                this.hsupaEhichRscp = value;
            }
        }

        public IeHsupaErucchTxPower OptionalHsupaErucchTxPower
        {
            get
            {
                return this.hsupaErucchTxPower;
            }
            internal set
            {
                this.hsupaErucchTxPower = value;
            }
        }

        public IeEagchConfigureInfo OptionalEagchConfigureInfo
        {
            get
            {
                return this.eagchConfigureInfo;
            }
            internal set
            {
                this.eagchConfigureInfo = value;
            }
        }

        public IeEhichConfigureInfo OptionalEhichConfigureInfo
        {
            get
            {
                return this.ehichConfigureInfo;
            }
            internal set
            {
                this.ehichConfigureInfo = value;
            }
        }

        public IeNonSchedConfigureInfo OptionalNonSchedConfigureInfo
        {
            get
            {
                return this.nonSchedConfigureInfo;
            }
            internal set
            {
                this.nonSchedConfigureInfo = value;
            }
        }

        public IeEpuchConfigureInfo OptionalEpuchConfigureInfo
        {
            get
            {
                return this.epuchConfigureInfo;
            }
            internal set
            {
                this.epuchConfigureInfo = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort length)
        {
            cursor.PushBitLimit(length * 8);
            try
            {
                bool flag = false;
                while (!flag)
                {
                    if (this.OptionalSyncUlTransmitPower == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
                    {
                        IeSyncUlTransmitPower ieSyncUlTransmitPower = new IeSyncUlTransmitPower();
                        ieSyncUlTransmitPower.Decode(frame, cursor, context);
                        this.OptionalSyncUlTransmitPower = ieSyncUlTransmitPower;
                    }
                    else if (this.OptionalTpcStepSize == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u))
                    {
                        IeTpcStepSize ieTpcStepSize = new IeTpcStepSize();
                        ieTpcStepSize.Decode(frame, cursor, context);
                        this.OptionalTpcStepSize = ieTpcStepSize;
                    }
                    else if (this.OptionalRandAccessInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 9u))
                    {
                        IeRandAccessInfo ieRandAccessInfo = new IeRandAccessInfo();
                        ieRandAccessInfo.Decode(frame, cursor, context);
                        this.OptionalRandAccessInfo = ieRandAccessInfo;
                    }
                    else if (this.OptionalSsTpcTfci == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 13u))
                    {
                        IeSsTpcTfci ieSsTpcTfci = new IeSsTpcTfci();
                        ieSsTpcTfci.Decode(frame, cursor, context);
                        this.OptionalSsTpcTfci = ieSsTpcTfci;
                    }
                    else if (this.OptionalMacParameter == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 16u))
                    {
                        IeMacParameter ieMacParameter = new IeMacParameter();
                        ieMacParameter.Decode(frame, cursor, context);
                        this.OptionalMacParameter = ieMacParameter;
                    }
                    else if (this.OptionalRlcParameter == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 32u))
                    {
                        IeRlcParameter ieRlcParameter = new IeRlcParameter();
                        ieRlcParameter.Decode(frame, cursor, context);
                        this.OptionalRlcParameter = ieRlcParameter;
                    }
                    else if (this.OptionalRlcState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 33u))
                    {
                        IeRlcProtocolState ieRlcProtocolState = new IeRlcProtocolState();
                        ieRlcProtocolState.Decode(frame, cursor, context);
                        this.OptionalRlcState = ieRlcProtocolState;
                    }
                    else if (this.OptionalRbParam == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 64u))
                    {
                        IeRbParam ieRbParam = new IeRbParam();
                        ieRbParam.Decode(frame, cursor, context);
                        this.OptionalRbParam = ieRbParam;
                    }
                    else if (this.OptionalRrcState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 65u))
                    {
                        IeRrcProtocolState ieRrcProtocolState = new IeRrcProtocolState();
                        ieRrcProtocolState.Decode(frame, cursor, context);
                        this.OptionalRrcState = ieRrcProtocolState;
                    }
                    else if (this.OptionalVoiceFrameErrorNumber == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 80u))
                    {
                        IeVoiceFrameErrorNumber ieVoiceFrameErrorNumber = new IeVoiceFrameErrorNumber();
                        ieVoiceFrameErrorNumber.Decode(frame, cursor, context);
                        this.OptionalVoiceFrameErrorNumber = ieVoiceFrameErrorNumber;
                    }
                    else if (this.OptionalMmState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 96u))
                    {
                        IeMmProtocolState ieMmProtocolState = new IeMmProtocolState();
                        ieMmProtocolState.Decode(frame, cursor, context);
                        this.OptionalMmState = ieMmProtocolState;
                    }
                    else if (this.OptionalGmmState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 112u))
                    {
                        IeGmmProtocolState ieGmmProtocolState = new IeGmmProtocolState();
                        ieGmmProtocolState.Decode(frame, cursor, context);
                        this.OptionalGmmState = ieGmmProtocolState;
                    }
                    else if (this.OptionalCcState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128u))
                    {
                        IeCcProtocolState ieCcProtocolState = new IeCcProtocolState();
                        ieCcProtocolState.Decode(frame, cursor, context);
                        this.OptionalCcState = ieCcProtocolState;
                    }
                    else if (this.OptionalSmState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 144u))
                    {
                        IeSmProtocolState ieSmProtocolState = new IeSmProtocolState();
                        ieSmProtocolState.Decode(frame, cursor, context);
                        this.OptionalSmState = ieSmProtocolState;
                    }
                    else if (this.OptionalSmsState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 160u))
                    {
                        IeSmsProtocolState ieSmsProtocolState = new IeSmsProtocolState();
                        ieSmsProtocolState.Decode(frame, cursor, context);
                        this.OptionalSmsState = ieSmsProtocolState;
                    }
                    else if (this.OptionalLlcGprsQualityOfService == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 176u))
                    {
                        IeLlcGprsQualityOfService ieLlcGprsQualityOfService = new IeLlcGprsQualityOfService();
                        ieLlcGprsQualityOfService.Decode(frame, cursor, context);
                        this.OptionalLlcGprsQualityOfService = ieLlcGprsQualityOfService;
                    }
                    else if (this.OptionalRlcGprsQualityOfService == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 178u))
                    {
                        IeRlcGprsQualityOfService ieRlcGprsQualityOfService = new IeRlcGprsQualityOfService();
                        ieRlcGprsQualityOfService.Decode(frame, cursor, context);
                        this.OptionalRlcGprsQualityOfService = ieRlcGprsQualityOfService;
                    }
                    else if (this.OptionalGprsCodingScheme == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 180u))
                    {
                        IeGprsCodingScheme ieGprsCodingScheme = new IeGprsCodingScheme();
                        ieGprsCodingScheme.Decode(frame, cursor, context);
                        this.OptionalGprsCodingScheme = ieGprsCodingScheme;
                    }
                    else if (this.OptionalGprsTfiTimeslotConfig == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 181u))
                    {
                        IeGprsTfiTimeslotConfig ieGprsTfiTimeslotConfig = new IeGprsTfiTimeslotConfig();
                        ieGprsTfiTimeslotConfig.Decode(frame, cursor, context);
                        this.OptionalGprsTfiTimeslotConfig = ieGprsTfiTimeslotConfig;
                    }
                    else if (this.OptionalHsScchInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 192u))
                    {
                        IeHsScchInformation ieHsScchInformation = new IeHsScchInformation();
                        ieHsScchInformation.Decode(frame, cursor, context);
                        this.OptionalHsScchInformation = ieHsScchInformation;
                    }
                    else if (this.OptionalHsPdschDataInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 193u))
                    {
                        IeHsPdschDataInfo ieHsPdschDataInfo = new IeHsPdschDataInfo();
                        ieHsPdschDataInfo.Decode(frame, cursor, context);
                        this.OptionalHsPdschDataInfo = ieHsPdschDataInfo;
                    }
                    else if (this.OptionalHsSichInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 194u))
                    {
                        IeHsSichInformation ieHsSichInformation = new IeHsSichInformation();
                        ieHsSichInformation.Decode(frame, cursor, context);
                        this.OptionalHsSichInformation = ieHsSichInformation;
                    }
                    else if (this.OptionalHsScchMeasureInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 195u))
                    {
                        IeHsScchMeasureInfo ieHsScchMeasureInfo = new IeHsScchMeasureInfo();
                        ieHsScchMeasureInfo.Decode(frame, cursor, context);
                        this.OptionalHsScchMeasureInfo = ieHsScchMeasureInfo;
                    }
                    else if (this.OptionalHsPdschMeasureInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 196u))
                    {
                        IeHsPdschMeasureInfo ieHsPdschMeasureInfo = new IeHsPdschMeasureInfo();
                        ieHsPdschMeasureInfo.Decode(frame, cursor, context);
                        this.OptionalHsPdschMeasureInfo = ieHsPdschMeasureInfo;
                    }
                    else if (this.OptionalHsdpaStatistics1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 198u))
                    {
                        IeHsdpaStatistics1 ieHsdpaStatistics = new IeHsdpaStatistics1();
                        ieHsdpaStatistics.Decode(frame, cursor, context);
                        this.OptionalHsdpaStatistics1 = ieHsdpaStatistics;
                    }
                    else if (this.OptionalHsdpaStatistics2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 199u))
                    {
                        IeHsdpaStatistics2 ieHsdpaStatistics2 = new IeHsdpaStatistics2();
                        ieHsdpaStatistics2.Decode(frame, cursor, context);
                        this.OptionalHsdpaStatistics2 = ieHsdpaStatistics2;
                    }
                    else if (this.OptionalMacHsPduRemainingErrorRate == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 200u))
                    {
                        IeMacHsPduRemainingErrorRate ieMacHsPduRemainingErrorRate = new IeMacHsPduRemainingErrorRate();
                        ieMacHsPduRemainingErrorRate.Decode(frame, cursor, context);
                        this.OptionalMacHsPduRemainingErrorRate = ieMacHsPduRemainingErrorRate;
                    }
                    else if (this.OptionalHsPdschTbCrc == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 201u))
                    {
                        IeHsPdschTbCrc ieHsPdschTbCrc = new IeHsPdschTbCrc();
                        ieHsPdschTbCrc.Decode(frame, cursor, context);
                        this.OptionalHsPdschTbCrc = ieHsPdschTbCrc;
                    }
                    else if (this.OptionalHsSichTxPower == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 202u))
                    {
                        IeHsSichTxPower ieHsSichTxPower = new IeHsSichTxPower();
                        ieHsSichTxPower.Decode(frame, cursor, context);
                        this.OptionalHsSichTxPower = ieHsSichTxPower;
                    }
                    else if (this.OptionalHsScchBler == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 203u))
                    {
                        IeHsScchBler ieHsScchBler = new IeHsScchBler();
                        ieHsScchBler.Decode(frame, cursor, context);
                        this.OptionalHsScchBler = ieHsScchBler;
                    }
                    else if (this.OptionalHsupaStatisticInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 208u))
                    {
                        IeHsupaStatisticInfo ieHsupaStatisticInfo = new IeHsupaStatisticInfo();
                        ieHsupaStatisticInfo.Decode(frame, cursor, context);
                        this.OptionalHsupaStatisticInfo = ieHsupaStatisticInfo;
                    }
                    else if (this.OptionalHsupaEucchInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 211u))
                    {
                        IeHsupaEucchInfo ieHsupaEucchInfo = new IeHsupaEucchInfo();
                        ieHsupaEucchInfo.Decode(frame, cursor, context);
                        this.OptionalHsupaEucchInfo = ieHsupaEucchInfo;
                    }
                    else if (this.OptionalHsupaEhichInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 213u))
                    {
                        IeHsupaEhichInfo ieHsupaEhichInfo = new IeHsupaEhichInfo();
                        ieHsupaEhichInfo.Decode(frame, cursor, context);
                        this.OptionalHsupaEhichInfo = ieHsupaEhichInfo;
                    }
                    else if (this.OptionalHsupaEagchMeasureInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 214u))
                    {
                        IeHsupaEagchMeasureInfo ieHsupaEagchMeasureInfo = new IeHsupaEagchMeasureInfo();
                        ieHsupaEagchMeasureInfo.Decode(frame, cursor, context);
                        this.OptionalHsupaEagchMeasureInfo = ieHsupaEagchMeasureInfo;
                    }
                    else if (this.OptionalHsupaEpuchTxPower == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 215u))
                    {
                        IeHsupaEpuchTxPower ieHsupaEpuchTxPower = new IeHsupaEpuchTxPower();
                        ieHsupaEpuchTxPower.Decode(frame, cursor, context);
                        this.OptionalHsupaEpuchTxPower = ieHsupaEpuchTxPower;
                    }
                    else if (this.OptionalHsupaEhichRscp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 216u))
                    {
                        IeHsupaEhichRscp ieHsupaEhichRscp = new IeHsupaEhichRscp();
                        ieHsupaEhichRscp.Decode(frame, cursor, context);
                        this.OptionalHsupaEhichRscp = ieHsupaEhichRscp;
                    }
                    else if (this.OptionalHsupaErucchTxPower == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 217u))
                    {
                        IeHsupaErucchTxPower ieHsupaErucchTxPower = new IeHsupaErucchTxPower();
                        ieHsupaErucchTxPower.Decode(frame, cursor, context);
                        this.OptionalHsupaErucchTxPower = ieHsupaErucchTxPower;
                    }
                    else if (this.OptionalEagchConfigureInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 218u))
                    {
                        IeEagchConfigureInfo ieEagchConfigureInfo = new IeEagchConfigureInfo();
                        ieEagchConfigureInfo.Decode(frame, cursor, context);
                        this.OptionalEagchConfigureInfo = ieEagchConfigureInfo;
                    }
                    else if (this.OptionalEhichConfigureInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 219u))
                    {
                        IeEhichConfigureInfo ieEhichConfigureInfo = new IeEhichConfigureInfo();
                        ieEhichConfigureInfo.Decode(frame, cursor, context);
                        this.OptionalEhichConfigureInfo = ieEhichConfigureInfo;
                    }
                    else if (this.OptionalNonSchedConfigureInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 220u))
                    {
                        IeNonSchedConfigureInfo ieNonSchedConfigureInfo = new IeNonSchedConfigureInfo();
                        ieNonSchedConfigureInfo.Decode(frame, cursor, context);
                        this.OptionalNonSchedConfigureInfo = ieNonSchedConfigureInfo;
                    }
                    else if (this.OptionalEpuchConfigureInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 221u))
                    {
                        IeEpuchConfigureInfo ieEpuchConfigureInfo = new IeEpuchConfigureInfo();
                        ieEpuchConfigureInfo.Decode(frame, cursor, context);
                        this.OptionalEpuchConfigureInfo = ieEpuchConfigureInfo;
                    }
                    else
                    {
                        flag = true;
                    }
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
