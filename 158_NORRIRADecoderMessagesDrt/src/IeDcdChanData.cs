using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeDcdChanData
    {
        #region Class members
        private UInt16 _BsEirpInd;
        private TagBsEirpEnabled _OptionalBsEirp;
        private UInt16 _ChannelNumberInd;
        private TagChannelNumberEnabled _OptionalChannelNumber;
        private UInt16 _TtgInd;
        private TagTtgEnabled _OptionalTtg;
        private UInt16 _RtgInd;
        private TagRtgEnabled _OptionalRtg;
        private UInt16 _EirxPirMaxInd;
        private TagEirxPirMaxEnabled _OptionalEirxPirMax;
        private UInt16 _ChanSwitchFrameNumInd;
        private TagChanSwitchFrameNumEnabled _OptionalChanSwitchFrameNum;
        private UInt16 _FrequencyInd;
        private TagFrequencyEnabled _OptionalFrequency;
        private UInt16 _BsIdInd;
        private IeBsId _OptionalBsId;
        private UInt16 _HarqAckDelayUlBurstInd;
        private TagHarqAckDelayUlBurstEnabled _OptionalHarqAckDelayUlBurst;
        private UInt16 _MacVersionInd;
        private TagMacVersionEnabled _OptionalMacVersion;
        private UInt16 _PermutationHarqZoneInd;
        private IePermutationType2Bits _OptionalPermutationHarqZone;
        private UInt16 _MaxRetransInd;
        private TagMaxRetransEnabled _OptionalMaxRetrans;
        private UInt16 _DefaultRssiCinrInd;
        private TagDefaultRssiCinrEnabled _OptionalDefaultRssiCinr;
        private UInt16 _OptAmcBitmapInd;
        private TagOptAmcBitmapEnabled _OptionalOptAmcBitmap;
        private UInt16 _DlRegionInfoInd;
        private IeDcdDlRegionDefinition _OptionalDlRegionInfo;
        private UInt16 _HoTypeSupportInd;
        private TagHoTypeSupportEnabled _OptionalHoTypeSupport;
        private UInt16 _HAddThresholdInd;
        private TagHAddThresholdEnabled _OptionalHAddThreshold;
        private UInt16 _HDeleteThresholdInd;
        private TagHDeleteThresholdEnabled _OptionalHDeleteThreshold;
        private UInt16 _AsrDataInd;
        private IeDcdAnchorSwitchReport _OptionalAsrData;
        private UInt16 _PagingGroupIdInd;
        private TagPagingGroupIdEnabled _OptionalPagingGroupId;
        private UInt16 _Tusc1BitmapInd;
        private TagTusc1BitmapEnabled _OptionalTusc1Bitmap;
        private UInt16 _Tusc2BitmapInd;
        private TagTusc2BitmapEnabled _OptionalTusc2Bitmap;
        private UInt16 _HysteresisMarginInd;
        private TagHysteresisMarginEnabled _OptionalHysteresisMargin;
        private UInt16 _TimeToTriggerDurationInd;
        private TagTimeToTriggerDurationEnabled _OptionalTimeToTriggerDuration;
        private UInt16 _TriggerInfoInd;
        private IeDcdTrigger _OptionalTriggerInfo;
        private UInt16 _BsRestartCountInd;
        private TagBsRestartCountEnabled _OptionalBsRestartCount;
        #endregion
        #region Class Properties
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 BsEirpInd
        {
            get { return _BsEirpInd; }
            internal set { _BsEirpInd = value; }
        }
        public TagBsEirpEnabled OptionalBsEirpEnabled
        {
            get { return _OptionalBsEirp; }
            internal set { _OptionalBsEirp = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 ChannelNumberInd
        {
            get { return _ChannelNumberInd; }
            internal set { _ChannelNumberInd = value; }
        }
        public TagChannelNumberEnabled OptionalChannelNumberEnabled
        {
            get { return _OptionalChannelNumber; }
            internal set { _OptionalChannelNumber = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 TtgInd
        {
            get { return _TtgInd; }
            internal set { _TtgInd = value; }
        }
        public TagTtgEnabled OptionalTtgEnabled
        {
            get { return _OptionalTtg; }
            internal set { _OptionalTtg = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 RtgInd
        {
            get { return _RtgInd; }
            internal set { _RtgInd = value; }
        }
        public TagRtgEnabled OptionalRtgEnabled
        {
            get { return _OptionalRtg; }
            internal set { _OptionalRtg = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 EirxPirMaxInd
        {
            get { return _EirxPirMaxInd; }
            internal set { _EirxPirMaxInd = value; }
        }
        public TagEirxPirMaxEnabled OptionalEirxPirMaxEnabled
        {
            get { return _OptionalEirxPirMax; }
            internal set { _OptionalEirxPirMax = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 ChanSwitchFrameNumInd
        {
            get { return _ChanSwitchFrameNumInd; }
            internal set { _ChanSwitchFrameNumInd = value; }
        }
        public TagChanSwitchFrameNumEnabled OptionalChanSwitchFrameNumEnabled
        {
            get { return _OptionalChanSwitchFrameNum; }
            internal set { _OptionalChanSwitchFrameNum = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 FrequencyInd
        {
            get { return _FrequencyInd; }
            internal set { _FrequencyInd = value; }
        }
        public TagFrequencyEnabled OptionalFrequencyEnabled
        {
            get { return _OptionalFrequency; }
            internal set { _OptionalFrequency = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 BsIdInd
        {
            get { return _BsIdInd; }
            internal set { _BsIdInd = value; }
        }
        public IeBsId OptionalBsId
        {
            get { return _OptionalBsId; }
            internal set { _OptionalBsId = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 HarqAckDelayUlBurstInd
        {
            get { return _HarqAckDelayUlBurstInd; }
            internal set { _HarqAckDelayUlBurstInd = value; }
        }
        public TagHarqAckDelayUlBurstEnabled OptionalHarqAckDelayUlBurstEnabled
        {
            get { return _OptionalHarqAckDelayUlBurst; }
            internal set { _OptionalHarqAckDelayUlBurst = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 MacVersionInd
        {
            get { return _MacVersionInd; }
            internal set { _MacVersionInd = value; }
        }
        public TagMacVersionEnabled OptionalMacVersionEnabled
        {
            get { return _OptionalMacVersion; }
            internal set { _OptionalMacVersion = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 PermutationHarqZoneInd
        {
            get { return _PermutationHarqZoneInd; }
            internal set { _PermutationHarqZoneInd = value; }
        }
        public IePermutationType2Bits OptionalPermutationHarqZone
        {
            get { return _OptionalPermutationHarqZone; }
            internal set { _OptionalPermutationHarqZone = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 MaxRetransInd
        {
            get { return _MaxRetransInd; }
            internal set { _MaxRetransInd = value; }
        }
        public TagMaxRetransEnabled OptionalMaxRetransEnabled
        {
            get { return _OptionalMaxRetrans; }
            internal set { _OptionalMaxRetrans = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 DefaultRssiCinrInd
        {
            get { return _DefaultRssiCinrInd; }
            internal set { _DefaultRssiCinrInd = value; }
        }
        public TagDefaultRssiCinrEnabled OptionalDefaultRssiCinrEnabled
        {
            get { return _OptionalDefaultRssiCinr; }
            internal set { _OptionalDefaultRssiCinr = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 OptAmcBitmapInd
        {
            get { return _OptAmcBitmapInd; }
            internal set { _OptAmcBitmapInd = value; }
        }
        public TagOptAmcBitmapEnabled OptionalOptAmcBitmapEnabled
        {
            get { return _OptionalOptAmcBitmap; }
            internal set { _OptionalOptAmcBitmap = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 DlRegionInfoInd
        {
            get { return _DlRegionInfoInd; }
            internal set { _DlRegionInfoInd = value; }
        }
        public IeDcdDlRegionDefinition OptionalDlRegionInfo
        {
            get { return _OptionalDlRegionInfo; }
            internal set { _OptionalDlRegionInfo = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 HoTypeSupportInd
        {
            get { return _HoTypeSupportInd; }
            internal set { _HoTypeSupportInd = value; }
        }
        public TagHoTypeSupportEnabled OptionalHoTypeSupportEnabled
        {
            get { return _OptionalHoTypeSupport; }
            internal set { _OptionalHoTypeSupport = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 HAddThresholdInd
        {
            get { return _HAddThresholdInd; }
            internal set { _HAddThresholdInd = value; }
        }
        public TagHAddThresholdEnabled OptionalHAddThresholdEnabled
        {
            get { return _OptionalHAddThreshold; }
            internal set { _OptionalHAddThreshold = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 HDeleteThresholdInd
        {
            get { return _HDeleteThresholdInd; }
            internal set { _HDeleteThresholdInd = value; }
        }
        public TagHDeleteThresholdEnabled OptionalHDeleteThresholdEnabled
        {
            get { return _OptionalHDeleteThreshold; }
            internal set { _OptionalHDeleteThreshold = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 AsrDataInd
        {
            get { return _AsrDataInd; }
            internal set { _AsrDataInd = value; }
        }
        public IeDcdAnchorSwitchReport OptionalAsrData
        {
            get { return _OptionalAsrData; }
            internal set { _OptionalAsrData = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 PagingGroupIdInd
        {
            get { return _PagingGroupIdInd; }
            internal set { _PagingGroupIdInd = value; }
        }
        public TagPagingGroupIdEnabled OptionalPagingGroupIdEnabled
        {
            get { return _OptionalPagingGroupId; }
            internal set { _OptionalPagingGroupId = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 Tusc1BitmapInd
        {
            get { return _Tusc1BitmapInd; }
            internal set { _Tusc1BitmapInd = value; }
        }
        public TagTusc1BitmapEnabled OptionalTusc1BitmapEnabled
        {
            get { return _OptionalTusc1Bitmap; }
            internal set { _OptionalTusc1Bitmap = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 Tusc2BitmapInd
        {
            get { return _Tusc2BitmapInd; }
            internal set { _Tusc2BitmapInd = value; }
        }
        public TagTusc2BitmapEnabled OptionalTusc2BitmapEnabled
        {
            get { return _OptionalTusc2Bitmap; }
            internal set { _OptionalTusc2Bitmap = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 HysteresisMarginInd
        {
            get { return _HysteresisMarginInd; }
            internal set { _HysteresisMarginInd = value; }
        }
        public TagHysteresisMarginEnabled OptionalHysteresisMarginEnabled
        {
            get { return _OptionalHysteresisMargin; }
            internal set { _OptionalHysteresisMargin = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 TimeToTriggerDurationInd
        {
            get { return _TimeToTriggerDurationInd; }
            internal set { _TimeToTriggerDurationInd = value; }
        }
        public TagTimeToTriggerDurationEnabled OptionalTimeToTriggerDurationEnabled
        {
            get { return _OptionalTimeToTriggerDuration; }
            internal set { _OptionalTimeToTriggerDuration = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 TriggerInfoInd
        {
            get { return _TriggerInfoInd; }
            internal set { _TriggerInfoInd = value; }
        }
        public IeDcdTrigger OptionalTriggerInfo
        {
            get { return _OptionalTriggerInfo; }
            internal set { _OptionalTriggerInfo = value; }
        }
        /// <summary>
        /// This indicator indicates whether user data is present or not. If the 
        /// indicator is not 1 then the client should not try to read the user 
        /// data in the octet string
        /// </summary>
        public UInt16 BsRestartCountInd
        {
            get { return _BsRestartCountInd; }
            internal set { _BsRestartCountInd = value; }
        }
        public TagBsRestartCountEnabled OptionalBsRestartCountEnabled
        {
            get { return _OptionalBsRestartCount; }
            internal set { _OptionalBsRestartCount = value; }
        }
        #endregion
        #region Class Methods
        /// <summary>
        /// This method parses the byte array input from frame, starting from cursor
        /// position till length specified by this protocol structure
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Parse: BsEirpInd
            BsEirpInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(BsEirpInd == 1)
                {
                    TagBsEirpEnabled obj2 = new TagBsEirpEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalBsEirpEnabled = obj2;
                }
            }
            #endregion
            #region Parse: ChannelNumberInd
            ChannelNumberInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(ChannelNumberInd == 1)
                {
                    TagChannelNumberEnabled obj2 = new TagChannelNumberEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalChannelNumberEnabled = obj2;
                }
            }
            #endregion
            #region Parse: TtgInd
            TtgInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(TtgInd == 1)
                {
                    TagTtgEnabled obj2 = new TagTtgEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalTtgEnabled = obj2;
                }
            }
            #endregion
            #region Parse: RtgInd
            RtgInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(RtgInd == 1)
                {
                    TagRtgEnabled obj2 = new TagRtgEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalRtgEnabled = obj2;
                }
            }
            #endregion
            #region Parse: EirxPirMaxInd
            EirxPirMaxInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(EirxPirMaxInd == 1)
                {
                    TagEirxPirMaxEnabled obj2 = new TagEirxPirMaxEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalEirxPirMaxEnabled = obj2;
                }
            }
            #endregion
            #region Parse: ChanSwitchFrameNumInd
            ChanSwitchFrameNumInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(ChanSwitchFrameNumInd == 1)
                {
                    TagChanSwitchFrameNumEnabled obj2 = new TagChanSwitchFrameNumEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalChanSwitchFrameNumEnabled = obj2;
                }
            }
            #endregion
            #region Parse: FrequencyInd
            FrequencyInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(FrequencyInd == 1)
                {
                    TagFrequencyEnabled obj2 = new TagFrequencyEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalFrequencyEnabled = obj2;
                }
            }
            #endregion
            #region Parse: BsIdInd
            BsIdInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(BsIdInd == 1)
                {
                    IeBsId obj2 = new IeBsId();
                    obj2.Decode(frame, cursor, context);
                    OptionalBsId = obj2;
                }
            }
            #endregion
            #region Parse: HarqAckDelayUlBurstInd
            HarqAckDelayUlBurstInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(HarqAckDelayUlBurstInd == 1)
                {
                    TagHarqAckDelayUlBurstEnabled obj2 = new TagHarqAckDelayUlBurstEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalHarqAckDelayUlBurstEnabled = obj2;
                }
            }
            #endregion
            #region Parse: MacVersionInd
            MacVersionInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(MacVersionInd == 1)
                {
                    TagMacVersionEnabled obj2 = new TagMacVersionEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalMacVersionEnabled = obj2;
                }
            }
            #endregion
            #region Parse: PermutationHarqZoneInd
            PermutationHarqZoneInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(PermutationHarqZoneInd == 1)
                {
                    IePermutationType2Bits obj2 = new IePermutationType2Bits();
                    obj2.Decode(frame, cursor, context);
                    OptionalPermutationHarqZone = obj2;
                }
            }
            #endregion
            #region Parse: MaxRetransInd
            MaxRetransInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(MaxRetransInd == 1)
                {
                    TagMaxRetransEnabled obj2 = new TagMaxRetransEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalMaxRetransEnabled = obj2;
                }
            }
            #endregion
            #region Parse: DefaultRssiCinrInd
            DefaultRssiCinrInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(DefaultRssiCinrInd == 1)
                {
                    TagDefaultRssiCinrEnabled obj2 = new TagDefaultRssiCinrEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalDefaultRssiCinrEnabled = obj2;
                }
            }
            #endregion
            #region Parse: OptAmcBitmapInd
            OptAmcBitmapInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(OptAmcBitmapInd == 1)
                {
                    TagOptAmcBitmapEnabled obj2 = new TagOptAmcBitmapEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalOptAmcBitmapEnabled = obj2;
                }
            }
            #endregion
            #region Parse: DlRegionInfoInd
            DlRegionInfoInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(DlRegionInfoInd == 1)
                {
                    IeDcdDlRegionDefinition obj2 = new IeDcdDlRegionDefinition();
                    obj2.Decode(frame, cursor, context);
                    OptionalDlRegionInfo = obj2;
                }
            }
            #endregion
            #region Parse: HoTypeSupportInd
            HoTypeSupportInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(HoTypeSupportInd == 1)
                {
                    TagHoTypeSupportEnabled obj2 = new TagHoTypeSupportEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalHoTypeSupportEnabled = obj2;
                }
            }
            #endregion
            #region Parse: HAddThresholdInd
            HAddThresholdInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(HAddThresholdInd == 1)
                {
                    TagHAddThresholdEnabled obj2 = new TagHAddThresholdEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalHAddThresholdEnabled = obj2;
                }
            }
            #endregion
            #region Parse: HDeleteThresholdInd
            HDeleteThresholdInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(HDeleteThresholdInd == 1)
                {
                    TagHDeleteThresholdEnabled obj2 = new TagHDeleteThresholdEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalHDeleteThresholdEnabled = obj2;
                }
            }
            #endregion
            #region Parse: AsrDataInd
            AsrDataInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(AsrDataInd == 1)
                {
                    IeDcdAnchorSwitchReport obj2 = new IeDcdAnchorSwitchReport();
                    obj2.Decode(frame, cursor, context);
                    OptionalAsrData = obj2;
                }
            }
            #endregion
            #region Parse: PagingGroupIdInd
            PagingGroupIdInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(PagingGroupIdInd == 1)
                {
                    TagPagingGroupIdEnabled obj2 = new TagPagingGroupIdEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalPagingGroupIdEnabled = obj2;
                }
            }
            #endregion
            #region Parse: Tusc1BitmapInd
            Tusc1BitmapInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(Tusc1BitmapInd == 1)
                {
                    TagTusc1BitmapEnabled obj2 = new TagTusc1BitmapEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalTusc1BitmapEnabled = obj2;
                }
            }
            #endregion
            #region Parse: Tusc2BitmapInd
            Tusc2BitmapInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(Tusc2BitmapInd == 1)
                {
                    TagTusc2BitmapEnabled obj2 = new TagTusc2BitmapEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalTusc2BitmapEnabled = obj2;
                }
            }
            #endregion
            #region Parse: HysteresisMarginInd
            HysteresisMarginInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(HysteresisMarginInd == 1)
                {
                    TagHysteresisMarginEnabled obj2 = new TagHysteresisMarginEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalHysteresisMarginEnabled = obj2;
                }
            }
            #endregion
            #region Parse: TimeToTriggerDurationInd
            TimeToTriggerDurationInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(TimeToTriggerDurationInd == 1)
                {
                    TagTimeToTriggerDurationEnabled obj2 = new TagTimeToTriggerDurationEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalTimeToTriggerDurationEnabled = obj2;
                }
            }
            #endregion
            #region Parse: TriggerInfoInd
            TriggerInfoInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(TriggerInfoInd == 1)
                {
                    IeDcdTrigger obj2 = new IeDcdTrigger();
                    obj2.Decode(frame, cursor, context);
                    OptionalTriggerInfo = obj2;
                }
            }
            #endregion
            #region Parse: BsRestartCountInd
            BsRestartCountInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                if(BsRestartCountInd == 1)
                {
                    TagBsRestartCountEnabled obj2 = new TagBsRestartCountEnabled();
                    obj2.Decode(frame, cursor, context);
                    OptionalBsRestartCountEnabled = obj2;
                }
            }
            #endregion
        }

        #endregion
        #region Inner Classes
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagBsEirpEnabled
        {
            #region Class members
            private Int16 _BsEirp;
            #endregion
            #region Class Properties
            public Int16 BsEirp
            {
                get { return _BsEirp; }
                internal set { _BsEirp = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: BsEirp
                BsEirp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagChannelNumberEnabled
        {
            #region Class members
            private UInt16 _ChannelNumber;
            #endregion
            #region Class Properties
            public UInt16 ChannelNumber
            {
                get { return _ChannelNumber; }
                internal set { _ChannelNumber = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: ChannelNumber
                ChannelNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagTtgEnabled
        {
            #region Class members
            private UInt16 _TTG;
            #endregion
            #region Class Properties
            public UInt16 TTG
            {
                get { return _TTG; }
                internal set { _TTG = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: TTG
                TTG = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagRtgEnabled
        {
            #region Class members
            private UInt16 _RTG;
            #endregion
            #region Class Properties
            public UInt16 RTG
            {
                get { return _RTG; }
                internal set { _RTG = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: RTG
                RTG = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagEirxPirMaxEnabled
        {
            #region Class members
            private Int16 _EirxPirMax;
            #endregion
            #region Class Properties
            public Int16 EirxPirMax
            {
                get { return _EirxPirMax; }
                internal set { _EirxPirMax = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: EirxPirMax
                EirxPirMax = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagChanSwitchFrameNumEnabled
        {
            #region Class members
            private UInt32 _ChanSwitchFrameNum;
            #endregion
            #region Class Properties
            public UInt32 ChanSwitchFrameNum
            {
                get { return _ChanSwitchFrameNum; }
                internal set { _ChanSwitchFrameNum = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: ChanSwitchFrameNum
                ChanSwitchFrameNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagFrequencyEnabled
        {
            #region Class members
            private UInt32 _Frequency;
            #endregion
            #region Class Properties
            public UInt32 Frequency
            {
                get { return _Frequency; }
                internal set { _Frequency = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: Frequency
                Frequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagHarqAckDelayUlBurstEnabled
        {
            #region Class members
            private UInt16 _HarqAckDelayUlBurst;
            #endregion
            #region Class Properties
            public UInt16 HarqAckDelayUlBurst
            {
                get { return _HarqAckDelayUlBurst; }
                internal set { _HarqAckDelayUlBurst = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: HarqAckDelayUlBurst
                HarqAckDelayUlBurst = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagMacVersionEnabled
        {
            #region Class members
            private UInt16 _MacVersion;
            #endregion
            #region Class Properties
            public UInt16 MacVersion
            {
                get { return _MacVersion; }
                internal set { _MacVersion = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: MacVersion
                MacVersion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagMaxRetransEnabled
        {
            #region Class members
            private UInt16 _MaxRetrans;
            #endregion
            #region Class Properties
            public UInt16 MaxRetrans
            {
                get { return _MaxRetrans; }
                internal set { _MaxRetrans = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: MaxRetrans
                MaxRetrans = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagDefaultRssiCinrEnabled
        {
            #region Class members
            private byte _DefaultRssiCinr;
            #endregion
            #region Class Properties
            public byte DefaultRssiCinr
            {
                get { return _DefaultRssiCinr; }
                internal set { _DefaultRssiCinr = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: DefaultRssiCinr
                DefaultRssiCinr = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagOptAmcBitmapEnabled
        {
            #region Class members
            private byte _OptAmcBitmap;
            #endregion
            #region Class Properties
            public byte OptAmcBitmap
            {
                get { return _OptAmcBitmap; }
                internal set { _OptAmcBitmap = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: OptAmcBitmap
                OptAmcBitmap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagHoTypeSupportEnabled
        {
            #region Class members
            private byte _HoTypeSupport;
            #endregion
            #region Class Properties
            public byte HoTypeSupport
            {
                get { return _HoTypeSupport; }
                internal set { _HoTypeSupport = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: HoTypeSupport
                HoTypeSupport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagHAddThresholdEnabled
        {
            #region Class members
            private UInt16 _HAddThreshold;
            #endregion
            #region Class Properties
            public UInt16 HAddThreshold
            {
                get { return _HAddThreshold; }
                internal set { _HAddThreshold = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: HAddThreshold
                HAddThreshold = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagHDeleteThresholdEnabled
        {
            #region Class members
            private UInt16 _HDeleteThreshold;
            #endregion
            #region Class Properties
            public UInt16 HDeleteThreshold
            {
                get { return _HDeleteThreshold; }
                internal set { _HDeleteThreshold = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: HDeleteThreshold
                HDeleteThreshold = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagPagingGroupIdEnabled
        {
            #region Class members
            private UInt16 _PagingGroupId;
            #endregion
            #region Class Properties
            public UInt16 PagingGroupId
            {
                get { return _PagingGroupId; }
                internal set { _PagingGroupId = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: PagingGroupId
                PagingGroupId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagTusc1BitmapEnabled
        {
            #region Class members
            private byte _Tusc1Bitmap;
            #endregion
            #region Class Properties
            public byte Tusc1Bitmap
            {
                get { return _Tusc1Bitmap; }
                internal set { _Tusc1Bitmap = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: Tusc1Bitmap
                Tusc1Bitmap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagTusc2BitmapEnabled
        {
            #region Class members
            private byte _Tusc2Bitmap;
            #endregion
            #region Class Properties
            public byte Tusc2Bitmap
            {
                get { return _Tusc2Bitmap; }
                internal set { _Tusc2Bitmap = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: Tusc2Bitmap
                Tusc2Bitmap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagHysteresisMarginEnabled
        {
            #region Class members
            private UInt16 _HysteresisMargin;
            #endregion
            #region Class Properties
            public UInt16 HysteresisMargin
            {
                get { return _HysteresisMargin; }
                internal set { _HysteresisMargin = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: HysteresisMargin
                HysteresisMargin = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagTimeToTriggerDurationEnabled
        {
            #region Class members
            private UInt16 _TimeToTriggerDuration;
            #endregion
            #region Class Properties
            public UInt16 TimeToTriggerDuration
            {
                get { return _TimeToTriggerDuration; }
                internal set { _TimeToTriggerDuration = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: TimeToTriggerDuration
                TimeToTriggerDuration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagBsRestartCountEnabled
        {
            #region Class members
            private UInt16 _BsRestartCount;
            #endregion
            #region Class Properties
            public UInt16 BsRestartCount
            {
                get { return _BsRestartCount; }
                internal set { _BsRestartCount = value; }
            }
            #endregion
            #region Class Methods
            /// <summary>
            /// This method parses the byte array input from frame, starting from cursor
            /// position till length specified by this protocol structure
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Parse: BsRestartCount
                BsRestartCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion
            }

            #endregion
        }
        #endregion
    }
}
