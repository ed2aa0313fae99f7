using System.Collections.ObjectModel;
using System.Collections.Generic;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    //======================================================================================================================
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePowerControlAlgorithm
    {

        #region Properties
        public byte _choice_2 { get; internal set; }
        public IeTPC_StepSizeFDD Optionalalgorithm1 { get; internal set; }
        public Tagalgorithm2 Optionalalgorithm2 { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)1);
            switch (this._choice_2)
            {
                case 0:
                    IeTPC_StepSizeFDD stepSize = new IeTPC_StepSizeFDD();
                    stepSize.Decode(frame, cursor, context);
                    this.Optionalalgorithm1 = stepSize;
                    break;
                case 1:
                    Tagalgorithm2 algorithm2 = new Tagalgorithm2();
                    algorithm2.Decode(frame, cursor, context);
                    this.Optionalalgorithm2 = algorithm2;
                    break;
            }

        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagalgorithm2
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }
    }
    //======================================================================================================================
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_TransportChannelIdentity
    {

        #region Properties
        public UL_TrCH_Type ul_TransportChannelType { get; internal set; }
        public IeTransportChannelIdentity ul_TransportChannelIdentity { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int channelTypeValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)1);
            this.ul_TransportChannelType = (UL_TrCH_Type)channelTypeValue;
            IeTransportChannelIdentity channelIdentity = new IeTransportChannelIdentity();
            channelIdentity.Decode(frame, cursor, context);
            this.ul_TransportChannelIdentity = channelIdentity;
        }

    }
    //======================================================================================================================
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DCH_AddReconf_MAC_d_Flow
    {

        #region Properties
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeE_DCH_MAC_d_FlowIdentity mac_d_FlowIdentity { get; internal set; }
        public IeE_DCH_MAC_d_FlowPowerOffset Optionalmac_d_FlowPowerOffset { get; internal set; }
        public IeE_DCH_MAC_d_FlowMaxRetrans Optionalmac_d_FlowMaxRetrans { get; internal set; }
        public IeE_DCH_MAC_d_FlowMultiplexingList Optionalmac_d_FlowMultiplexingList { get; internal set; }
        public TagtransmissionGrantType OptionaltransmissionGrantType { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SharedUtility.IeAsn1OptionalBitmap bitmap = new SharedUtility.IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, (int)4);
            this.BitmapOfOptionalFlags = bitmap;
            IeE_DCH_MAC_d_FlowIdentity flowIdentity = new IeE_DCH_MAC_d_FlowIdentity();
            flowIdentity.Decode(frame, cursor, context);
            this.mac_d_FlowIdentity = flowIdentity;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int)0))
            {
                IeE_DCH_MAC_d_FlowPowerOffset powerOffset = new IeE_DCH_MAC_d_FlowPowerOffset();
                powerOffset.Decode(frame, cursor, context);
                this.Optionalmac_d_FlowPowerOffset = powerOffset;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int)1))
            {
                IeE_DCH_MAC_d_FlowMaxRetrans maxRetrans = new IeE_DCH_MAC_d_FlowMaxRetrans();
                maxRetrans.Decode(frame, cursor, context);
                this.Optionalmac_d_FlowMaxRetrans = maxRetrans;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int)2))
            {
                IeE_DCH_MAC_d_FlowMultiplexingList multiplexingList = new IeE_DCH_MAC_d_FlowMultiplexingList();
                multiplexingList.Decode(frame, cursor, context);
                this.Optionalmac_d_FlowMultiplexingList = multiplexingList;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int)3))
            {
                TagtransmissionGrantType grantType = new TagtransmissionGrantType();
                grantType.Decode(frame, cursor, context);
                this.OptionaltransmissionGrantType = grantType;
            }

        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagtransmissionGrantType
        {

            #region Properties
            public byte _choice_2 { get; internal set; }
            public Tagnon_ScheduledTransGrantInfo Optionalnon_ScheduledTransGrantInfo { get; internal set; }
            public TagscheduledTransmissionGrantInfo OptionalscheduledTransmissionGrantInfo { get; internal set; }
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)1);
                switch (this._choice_2)
                {
                    case 0:
                        Tagnon_ScheduledTransGrantInfo nonScheduled = new Tagnon_ScheduledTransGrantInfo();
                        nonScheduled.Decode(frame, cursor, context);
                        this.Optionalnon_ScheduledTransGrantInfo = nonScheduled;
                        break;
                    case 1:
                        TagscheduledTransmissionGrantInfo scheduled = new TagscheduledTransmissionGrantInfo();
                        scheduled.Decode(frame, cursor, context);
                        this.OptionalscheduledTransmissionGrantInfo = scheduled;
                        break;
                }

            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagnon_ScheduledTransGrantInfo
            {

                #region Properties
                public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsnon_ScheduledTransGrantInfo { get; internal set; }
                public ushort maxMAC_e_PDUContents { get; internal set; }
                public Tagms2_NonSchedTransmGrantHARQAlloc Optionalms2_NonSchedTransmGrantHARQAlloc { get; internal set; }
                #endregion

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    SharedUtility.IeAsn1OptionalBitmap bitmap = new SharedUtility.IeAsn1OptionalBitmap();
                    bitmap.Decode(frame, cursor, context, (int)1);
                    this.BitmapOfOptionalFlagsnon_ScheduledTransGrantInfo = bitmap;
                    this.maxMAC_e_PDUContents = (ushort)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)15) + (ushort)1);
                    if (this.BitmapOfOptionalFlagsnon_ScheduledTransGrantInfo.BitFlagIsValidAndEnabled((int)0))
                    {
                        Tagms2_NonSchedTransmGrantHARQAlloc harqAlloc = new Tagms2_NonSchedTransmGrantHARQAlloc();
                        harqAlloc.Decode(frame, cursor, context);
                        this.Optionalms2_NonSchedTransmGrantHARQAlloc = harqAlloc;
                    }

                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagms2_NonSchedTransmGrantHARQAlloc
                {

                    #region Properties
                    private ReadOnlyCollection<byte> m__BitStringArray_ms2_NonSchedTransmGrantHARQAlloc;
                    public ReadOnlyCollection<byte> _BitStringArray_ms2_NonSchedTransmGrantHARQAlloc
                    {
                        get
                        {
                            if (this.m__BitStringArray_ms2_NonSchedTransmGrantHARQAlloc == null)
                            {
                                this.m__BitStringArray_ms2_NonSchedTransmGrantHARQAlloc = new ReadOnlyCollection<byte>(new List<byte>());
                            }

                            return this.m__BitStringArray_ms2_NonSchedTransmGrantHARQAlloc;
                        }

                        internal set
                        {
                            this.m__BitStringArray_ms2_NonSchedTransmGrantHARQAlloc = value;
                        }

                    }
                    #endregion

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        List<byte> __BitStringArray_ms2_NonSchedTransmGrantHARQAllocValue1 = new List<byte>(8);
                        for (int __BitStringArray_ms2_NonSchedTransmGrantHARQAlloc1 = 0; __BitStringArray_ms2_NonSchedTransmGrantHARQAlloc1 < (int)8; __BitStringArray_ms2_NonSchedTransmGrantHARQAlloc1++)
                        {
                            __BitStringArray_ms2_NonSchedTransmGrantHARQAllocValue1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)1));
                        }

                        this._BitStringArray_ms2_NonSchedTransmGrantHARQAlloc = new ReadOnlyCollection<byte>(__BitStringArray_ms2_NonSchedTransmGrantHARQAllocValue1);
                    }

                }

            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagscheduledTransmissionGrantInfo
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }

            }

        }

    }
    //======================================================================================================================
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequencyBandsIndicatorSupportTDD128
    {

        #region Properties
        public RadioFrequencyBandTDD_r10 frequencyBandsIndicatorTDD { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int bandValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)3);
            this.frequencyBandsIndicatorTDD = (RadioFrequencyBandTDD_r10)bandValue;
        }

    }
    //======================================================================================================================
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCommon_MAC_renbebex_ReorderingQueue
    {

        #region Properties
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMAC_renbebex_QueueId mac_renbebex_QueueId { get; internal set; }
        public T1_ReleaseTimer t1_ReleaseTimer { get; internal set; }
        public Treset_ResetTimer? OptionalreorderingResetTimer { get; internal set; }
        public MAC_hs_WindowSize mac_renbebexWindowSize { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SharedUtility.IeAsn1OptionalBitmap bitmap = new SharedUtility.IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, (int)1);
            this.BitmapOfOptionalFlags = bitmap;
            IeMAC_renbebex_QueueId queueId = new IeMAC_renbebex_QueueId();
            queueId.Decode(frame, cursor, context);
            this.mac_renbebex_QueueId = queueId;
            int releaseTimerValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)4);
            this.t1_ReleaseTimer = (T1_ReleaseTimer)releaseTimerValue;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int)0))
            {
                int resetTimerValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)2);
                this.OptionalreorderingResetTimer = (Treset_ResetTimer)resetTimerValue;
            }

            int windowSizeValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)3);
            this.mac_renbebexWindowSize = (MAC_hs_WindowSize)windowSizeValue;
        }

    }
    //======================================================================================================================
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCSGInterFreqCellInfoList
    {

        #region Properties
        public byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IeCSGInterFreqCellInfo> m__sequence_1;
        public ReadOnlyCollection<IeCSGInterFreqCellInfo> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeCSGInterFreqCellInfo>(new List<IeCSGInterFreqCellInfo>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                this.m__sequence_1 = value;
            }

        }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)3) + (byte)1);
            List<IeCSGInterFreqCellInfo> __sequence_1Value1;
            if ((ulong)((int)this._sequence_1_size) > (ulong)((int)8))
            {
                __sequence_1Value1 = new List<IeCSGInterFreqCellInfo>(8);
            }
            else
            {
                __sequence_1Value1 = new List<IeCSGInterFreqCellInfo>(this._sequence_1_size);
            }

            for (int __sequence_11 = 0; ((int)__sequence_11 < (int)8 && (int)__sequence_11 < (int)this._sequence_1_size); __sequence_11++)
            {
                IeCSGInterFreqCellInfo cellInfo = new IeCSGInterFreqCellInfo();
                cellInfo.Decode(frame, cursor, context);
                __sequence_1Value1.Add(cellInfo);
            }

            this._sequence_1 = new ReadOnlyCollection<IeCSGInterFreqCellInfo>(__sequence_1Value1);
        }

    }
    //======================================================================================================================
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DCH_RL_InfoNewServingCell_r7
    {

        #region Properties
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }
        public IeE_AGCH_Information e_AGCH_Information { get; internal set; }
        public TagservingGrant OptionalservingGrant { get; internal set; }
        public IeE_DPCCH_DPCCH_PowerOffset Optionale_DPCCH_DPCCH_PowerOffset { get; internal set; }
        public IeE_DPDCH_Reference_E_TFCIList_r7 Optionalreference_E_TFCIs { get; internal set; }
        public byte? OptionalpowerOffsetForSchedInfo { get; internal set; }
        public byte? OptionalthreeIndexStepThreshold { get; internal set; }
        public byte? OptionaltwoIndexStepThreshold { get; internal set; }
        public IeE_HICH_Information Optionale_HICH_Information { get; internal set; }
        public Tage_RGCH_Info Optionale_RGCH_Info { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SharedUtility.IeAsn1OptionalBitmap bitmap = new SharedUtility.IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, (int)8);
            this.BitmapOfOptionalFlags = bitmap;
            IePrimaryCPICH_Info primaryCpichInfo = new IePrimaryCPICH_Info();
            primaryCpichInfo.Decode(frame, cursor, context);
            this.primaryCPICH_Info = primaryCpichInfo;
            IeE_AGCH_Information agchInformation = new IeE_AGCH_Information();
            agchInformation.Decode(frame, cursor, context);
            this.e_AGCH_Information = agchInformation;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int)0))
            {
                TagservingGrant servingGrant = new TagservingGrant();
                servingGrant.Decode(frame, cursor, context);
                this.OptionalservingGrant = servingGrant;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int)1))
            {
                IeE_DPCCH_DPCCH_PowerOffset dpcchPowerOffset = new IeE_DPCCH_DPCCH_PowerOffset();
                dpcchPowerOffset.Decode(frame, cursor, context);
                this.Optionale_DPCCH_DPCCH_PowerOffset = dpcchPowerOffset;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int)2))
            {
                IeE_DPDCH_Reference_E_TFCIList_r7 referenceETfcis = new IeE_DPDCH_Reference_E_TFCIList_r7();
                referenceETfcis.Decode(frame, cursor, context);
                this.Optionalreference_E_TFCIs = referenceETfcis;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int)3))
            {
                this.OptionalpowerOffsetForSchedInfo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)3);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int)4))
            {
                this.OptionalthreeIndexStepThreshold = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)6);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int)5))
            {
                this.OptionaltwoIndexStepThreshold = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)6);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int)6))
            {
                IeE_HICH_Information hichInformation = new IeE_HICH_Information();
                hichInformation.Decode(frame, cursor, context);
                this.Optionale_HICH_Information = hichInformation;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int)7))
            {
                Tage_RGCH_Info rgchInfo = new Tage_RGCH_Info();
                rgchInfo.Decode(frame, cursor, context);
                this.Optionale_RGCH_Info = rgchInfo;
            }

        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagservingGrant
        {

            #region Properties
            public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsservingGrant { get; internal set; }
            public byte? Optionalvalue { get; internal set; }
            public byte primary_Secondary_GrantSelector { get; internal set; }
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SharedUtility.IeAsn1OptionalBitmap bitmap = new SharedUtility.IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, (int)1);
                this.BitmapOfOptionalFlagsservingGrant = bitmap;
                if (this.BitmapOfOptionalFlagsservingGrant.BitFlagIsValidAndEnabled((int)0))
                {
                    this.Optionalvalue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)6);
                }

                this.primary_Secondary_GrantSelector = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)1);
            }

        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tage_RGCH_Info
        {

            #region Properties
            public byte _choice_2 { get; internal set; }
            public IeE_RGCH_Information Optionale_RGCH_Information { get; internal set; }
            public TagreleaseIndicator OptionalreleaseIndicator { get; internal set; }
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)1);
                switch (this._choice_2)
                {
                    case 0:
                        IeE_RGCH_Information rgchInformation = new IeE_RGCH_Information();
                        rgchInformation.Decode(frame, cursor, context);
                        this.Optionale_RGCH_Information = rgchInformation;
                        break;
                    case 1:
                        TagreleaseIndicator releaseIndicator = new TagreleaseIndicator();
                        releaseIndicator.Decode(frame, cursor, context);
                        this.OptionalreleaseIndicator = releaseIndicator;
                        break;
                }

            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagreleaseIndicator
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }

            }

        }

    }
    //======================================================================================================================
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSecondaryCellMIMOparametersFDD
    {

        #region Properties
        public byte _choice_2 { get; internal set; }
        public Tagcontinue_ Optionalcontinue_ { get; internal set; }
        public TagnewConfiguration OptionalnewConfiguration { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)1);
            switch (this._choice_2)
            {
                case 0:
                    Tagcontinue_ continueConfiguration = new Tagcontinue_();
                    continueConfiguration.Decode(frame, cursor, context);
                    this.Optionalcontinue_ = continueConfiguration;
                    break;
                case 1:
                    TagnewConfiguration newConfiguration = new TagnewConfiguration();
                    newConfiguration.Decode(frame, cursor, context);
                    this.OptionalnewConfiguration = newConfiguration;
                    break;
            }

        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagcontinue_
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnewConfiguration
        {

            #region Properties
            public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsnewConfiguration { get; internal set; }
            public MIMO_N_M_Ratio? OptionalmimoN_M_Ratio { get; internal set; }
            public IeMIMO_PilotConfiguration_r9 OptionalmimoPilotConfiguration { get; internal set; }
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SharedUtility.IeAsn1OptionalBitmap bitmap = new SharedUtility.IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, (int)2);
                this.BitmapOfOptionalFlagsnewConfiguration = bitmap;
                if (this.BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled((int)0))
                {
                    int ratioValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)4);
                    this.OptionalmimoN_M_Ratio = (MIMO_N_M_Ratio)ratioValue;
                }

                if (this.BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled((int)1))
                {
                    IeMIMO_PilotConfiguration_r9 pilotConfiguration = new IeMIMO_PilotConfiguration_r9();
                    pilotConfiguration.Decode(frame, cursor, context);
                    this.OptionalmimoPilotConfiguration = pilotConfiguration;
                }

            }

        }

    }
    //======================================================================================================================
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNewInterFreqCellSI_HCS_RSCP
    {

        #region Properties
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeInterFreqCellID OptionalinterFreqCellID { get; internal set; }
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        public IeCellInfoSI_HCS_RSCP cellInfo { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SharedUtility.IeAsn1OptionalBitmap bitmap = new SharedUtility.IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, (int)2);
            this.BitmapOfOptionalFlags = bitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int)0))
            {
                IeInterFreqCellID interFreqCellId = new IeInterFreqCellID();
                interFreqCellId.Decode(frame, cursor, context);
                this.OptionalinterFreqCellID = interFreqCellId;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int)1))
            {
                IeFrequencyInfo frequencyInfo = new IeFrequencyInfo();
                frequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = frequencyInfo;
            }

            IeCellInfoSI_HCS_RSCP newCellInfo = new IeCellInfoSI_HCS_RSCP();
            newCellInfo.Decode(frame, cursor, context);
            this.cellInfo = newCellInfo;
        }

    }
}
