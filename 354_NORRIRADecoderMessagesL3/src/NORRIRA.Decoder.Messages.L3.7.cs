using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequencyBandsIndicatorTDD128
    {
        private ReadOnlyCollection<IeFrequencyBandsIndicatorSupportTDD128> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeFrequencyBandsIndicatorSupportTDD128> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeFrequencyBandsIndicatorSupportTDD128>(new List<IeFrequencyBandsIndicatorSupportTDD128>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1);
            int num = (this._sequence_1_size > 2) ? 2 : this._sequence_1_size;
            List<IeFrequencyBandsIndicatorSupportTDD128> list = new List<IeFrequencyBandsIndicatorSupportTDD128>(num);
            for (int i = 0; i < 2 && i < this._sequence_1_size; i++)
            {
                IeFrequencyBandsIndicatorSupportTDD128 item = new IeFrequencyBandsIndicatorSupportTDD128();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeFrequencyBandsIndicatorSupportTDD128>(list);
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_PhysChCapabilityInfoTDD_128_va40ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMultiCarrier_HSDSCH_physical_layer_category_extension2 OptionalmultiCarrier_physical_layer_category_extension2 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMultiCarrier_HSDSCH_physical_layer_category_extension2 ieMultiCarrier_HSDSCH_physical_layer_category_extension = new IeMultiCarrier_HSDSCH_physical_layer_category_extension2();
                ieMultiCarrier_HSDSCH_physical_layer_category_extension.Decode(frame, cursor, context);
                this.OptionalmultiCarrier_physical_layer_category_extension2 = ieMultiCarrier_HSDSCH_physical_layer_category_extension;
            }
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDTX_DRX_TimingInfo_r7
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class timing_enum { public const byte continue_ = 0, newTiming = 1; }
        public byte _choice_2 { get; internal set; }
        public Tagcontinue_ Optionalcontinue_ { get; internal set; }
        public IeNewTiming OptionalnewTiming { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
                    {
                        Tagcontinue_ tagcontinue_ = new Tagcontinue_();
                        tagcontinue_.Decode(frame, cursor, context);
                        this.Optionalcontinue_ = tagcontinue_;
                        return;
                    }
                case 1:
                    {
                        IeNewTiming ieNewTiming = new IeNewTiming();
                        ieNewTiming.Decode(frame, cursor, context);
                        this.OptionalnewTiming = ieNewTiming;
                        return;
                    }
                default:
                    {
                        return;
                    }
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
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_AddReconfTransChInformation_r9
    {
        // Names of the values of _choice_2 (tfs-SignallingMode, ASN.1 order) that 155's text formatter compares it with.
        public static class tfs_SignallingMode_enum { public const byte explicit_config = 0, sameAsULTrCH = 1, hsdsch = 2; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDL_TrCH_TypeId1_r5 dl_TransportChannelType { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public IeTransportFormatSet Optionalexplicit_config { get; internal set; }
        public IeUL_TransportChannelIdentity OptionalsameAsULTrCH { get; internal set; }
        public IeHSDSCH_Info_r9 Optionalhsdsch { get; internal set; }
        public IeQualityTarget Optionaldch_QualityTarget { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            IeDL_TrCH_TypeId1_r5 ieDL_TrCH_TypeId1_r = new IeDL_TrCH_TypeId1_r5();
            ieDL_TrCH_TypeId1_r.Decode(frame, cursor, context);
            this.dl_TransportChannelType = ieDL_TrCH_TypeId1_r;
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (this._choice_2)
            {
                case 0:
                    {
                        IeTransportFormatSet ieTransportFormatSet = new IeTransportFormatSet();
                        ieTransportFormatSet.Decode(frame, cursor, context);
                        this.Optionalexplicit_config = ieTransportFormatSet;
                        break;
                    }
                case 1:
                    {
                        IeUL_TransportChannelIdentity ieUL_TransportChannelIdentity = new IeUL_TransportChannelIdentity();
                        ieUL_TransportChannelIdentity.Decode(frame, cursor, context);
                        this.OptionalsameAsULTrCH = ieUL_TransportChannelIdentity;
                        break;
                    }
                case 2:
                    {
                        IeHSDSCH_Info_r9 ieHSDSCH_Info_ = new IeHSDSCH_Info_r9();
                        ieHSDSCH_Info_.Decode(frame, cursor, context);
                        this.Optionalhsdsch = ieHSDSCH_Info_;
                        break;
                    }
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeQualityTarget ieQualityTarget = new IeQualityTarget();
                ieQualityTarget.Decode(frame, cursor, context);
                this.Optionaldch_QualityTarget = ieQualityTarget;
            }
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GPS_AssistanceData_r9
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_Positioning_GPS_ReferenceTime_r7 Optionalue_positioning_GPS_ReferenceTime { get; internal set; }
        public IeReferenceLocation Optionalue_positioning_GPS_ReferenceLocation { get; internal set; }
        public IeUE_Positioning_GPS_DGPS_Corrections_r9 Optionalue_positioning_GPS_DGPS_Corrections { get; internal set; }
        public IeUE_Positioning_GPS_NavigationModel Optionalue_positioning_GPS_NavigationModel { get; internal set; }
        public IeUE_Positioning_GPS_IonosphericModel Optionalue_positioning_GPS_IonosphericModel { get; internal set; }
        public IeUE_Positioning_GPS_UTC_Model Optionalue_positioning_GPS_UTC_Model { get; internal set; }
        public IeUE_Positioning_GPS_Almanac Optionalue_positioning_GPS_Almanac { get; internal set; }
        public IeUE_Positioning_GPS_AcquisitionAssistance_r7 Optionalue_positioning_GPS_AcquisitionAssistance { get; internal set; }
        public IeBadSatList Optionalue_positioning_GPS_Real_timeIntegrity { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 9);
            this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_Positioning_GPS_ReferenceTime_r7 ieUE_Positioning_GPS_ReferenceTime_ = new IeUE_Positioning_GPS_ReferenceTime_r7();
                ieUE_Positioning_GPS_ReferenceTime_.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_ReferenceTime = ieUE_Positioning_GPS_ReferenceTime_;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeReferenceLocation ieReferenceLocation = new IeReferenceLocation();
                ieReferenceLocation.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_ReferenceLocation = ieReferenceLocation;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeUE_Positioning_GPS_DGPS_Corrections_r9 ieUE_Positioning_GPS_DGPS_Corrections_ = new IeUE_Positioning_GPS_DGPS_Corrections_r9();
                ieUE_Positioning_GPS_DGPS_Corrections_.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_DGPS_Corrections = ieUE_Positioning_GPS_DGPS_Corrections_;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeUE_Positioning_GPS_NavigationModel ieUE_Positioning_GPS_NavigationModel = new IeUE_Positioning_GPS_NavigationModel();
                ieUE_Positioning_GPS_NavigationModel.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_NavigationModel = ieUE_Positioning_GPS_NavigationModel;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeUE_Positioning_GPS_IonosphericModel ieUE_Positioning_GPS_IonosphericModel = new IeUE_Positioning_GPS_IonosphericModel();
                ieUE_Positioning_GPS_IonosphericModel.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_IonosphericModel = ieUE_Positioning_GPS_IonosphericModel;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeUE_Positioning_GPS_UTC_Model ieUE_Positioning_GPS_UTC_Model = new IeUE_Positioning_GPS_UTC_Model();
                ieUE_Positioning_GPS_UTC_Model.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_UTC_Model = ieUE_Positioning_GPS_UTC_Model;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeUE_Positioning_GPS_Almanac ieUE_Positioning_GPS_Almanac = new IeUE_Positioning_GPS_Almanac();
                ieUE_Positioning_GPS_Almanac.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_Almanac = ieUE_Positioning_GPS_Almanac;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeUE_Positioning_GPS_AcquisitionAssistance_r7 ieUE_Positioning_GPS_AcquisitionAssistance_ = new IeUE_Positioning_GPS_AcquisitionAssistance_r7();
                ieUE_Positioning_GPS_AcquisitionAssistance_.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_AcquisitionAssistance = ieUE_Positioning_GPS_AcquisitionAssistance_;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeBadSatList ieBadSatList = new IeBadSatList();
                ieBadSatList.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_Real_timeIntegrity = ieBadSatList;
            }
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GPS_AssistanceData_r7
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_Positioning_GPS_ReferenceTime_r7 Optionalue_positioning_GPS_ReferenceTime { get; internal set; }
        public IeReferenceLocation Optionalue_positioning_GPS_ReferenceLocation { get; internal set; }
        public IeUE_Positioning_GPS_DGPS_Corrections Optionalue_positioning_GPS_DGPS_Corrections { get; internal set; }
        public IeUE_Positioning_GPS_NavigationModel Optionalue_positioning_GPS_NavigationModel { get; internal set; }
        public IeUE_Positioning_GPS_IonosphericModel Optionalue_positioning_GPS_IonosphericModel { get; internal set; }
        public IeUE_Positioning_GPS_UTC_Model Optionalue_positioning_GPS_UTC_Model { get; internal set; }
        public IeUE_Positioning_GPS_Almanac Optionalue_positioning_GPS_Almanac { get; internal set; }
        public IeUE_Positioning_GPS_AcquisitionAssistance_r7 Optionalue_positioning_GPS_AcquisitionAssistance { get; internal set; }
        public IeBadSatList Optionalue_positioning_GPS_Real_timeIntegrity { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 9);
            this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_Positioning_GPS_ReferenceTime_r7 ieUE_Positioning_GPS_ReferenceTime_ = new IeUE_Positioning_GPS_ReferenceTime_r7();
                ieUE_Positioning_GPS_ReferenceTime_.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_ReferenceTime = ieUE_Positioning_GPS_ReferenceTime_;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeReferenceLocation ieReferenceLocation = new IeReferenceLocation();
                ieReferenceLocation.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_ReferenceLocation = ieReferenceLocation;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeUE_Positioning_GPS_DGPS_Corrections ieUE_Positioning_GPS_DGPS_Corrections = new IeUE_Positioning_GPS_DGPS_Corrections();
                ieUE_Positioning_GPS_DGPS_Corrections.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_DGPS_Corrections = ieUE_Positioning_GPS_DGPS_Corrections;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeUE_Positioning_GPS_NavigationModel ieUE_Positioning_GPS_NavigationModel = new IeUE_Positioning_GPS_NavigationModel();
                ieUE_Positioning_GPS_NavigationModel.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_NavigationModel = ieUE_Positioning_GPS_NavigationModel;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeUE_Positioning_GPS_IonosphericModel ieUE_Positioning_GPS_IonosphericModel = new IeUE_Positioning_GPS_IonosphericModel();
                ieUE_Positioning_GPS_IonosphericModel.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_IonosphericModel = ieUE_Positioning_GPS_IonosphericModel;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeUE_Positioning_GPS_UTC_Model ieUE_Positioning_GPS_UTC_Model = new IeUE_Positioning_GPS_UTC_Model();
                ieUE_Positioning_GPS_UTC_Model.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_UTC_Model = ieUE_Positioning_GPS_UTC_Model;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeUE_Positioning_GPS_Almanac ieUE_Positioning_GPS_Almanac = new IeUE_Positioning_GPS_Almanac();
                ieUE_Positioning_GPS_Almanac.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_Almanac = ieUE_Positioning_GPS_Almanac;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeUE_Positioning_GPS_AcquisitionAssistance_r7 ieUE_Positioning_GPS_AcquisitionAssistance_ = new IeUE_Positioning_GPS_AcquisitionAssistance_r7();
                ieUE_Positioning_GPS_AcquisitionAssistance_.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_AcquisitionAssistance = ieUE_Positioning_GPS_AcquisitionAssistance_;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeBadSatList ieBadSatList = new IeBadSatList();
                ieBadSatList.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_Real_timeIntegrity = ieBadSatList;
            }
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIdleIntervalInfo
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte? Optionalk { get; internal set; }
        public byte? Optionaloffset_kwd { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.Optionalk = new byte?((byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 2));
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                this.Optionaloffset_kwd = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            }
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_PUCH_Info_TDD128
    {
        private ReadOnlyCollection<IeE_PUCH_TS_Slots_LCR> m__sequence_1;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeE_TFCS_Info e_TFCS_Info { get; internal set; }
        public Tagsnpl_ReportType Optionalsnpl_ReportType { get; internal set; }
        public sbyte prxdes_base { get; internal set; }
        public byte? OptionalbeaconPLEst { get; internal set; }
        public IeTPC_StepSizeTDD tpc_StepSize { get; internal set; }
        public byte? Optionalpebase_PowerControlGAP { get; internal set; }
        public IeUL_SynchronisationParameters_r4 Optionalul_SynchronisationParameters { get; internal set; }
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeE_PUCH_TS_Slots_LCR> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeE_PUCH_TS_Slots_LCR>(new List<IeE_PUCH_TS_Slots_LCR>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        public byte minimum_Allowed_Code_Rate { get; internal set; }
        public byte maximum_Allowed_Code_Rate { get; internal set; }
        public byte maximumNumOfRetransSchedInfo { get; internal set; }
        public byte retransTimerForSchedInfo { get; internal set; }
        public byte? Optionaldummy { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 5);
            this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            IeE_TFCS_Info ieE_TFCS_Info = new IeE_TFCS_Info();
            ieE_TFCS_Info.Decode(frame, cursor, context);
            this.e_TFCS_Info = ieE_TFCS_Info;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Tagsnpl_ReportType tagsnpl_ReportType = new Tagsnpl_ReportType();
                tagsnpl_ReportType.Decode(frame, cursor, context);
                this.Optionalsnpl_ReportType = tagsnpl_ReportType;
            }
            this.prxdes_base = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - 112);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                this.OptionalbeaconPLEst = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            IeTPC_StepSizeTDD ieTPC_StepSizeTDD = new IeTPC_StepSizeTDD();
            ieTPC_StepSizeTDD.Decode(frame, cursor, context);
            this.tpc_StepSize = ieTPC_StepSizeTDD;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                this.Optionalpebase_PowerControlGAP = new byte?((byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) + 1));
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeUL_SynchronisationParameters_r4 ieUL_SynchronisationParameters_ = new IeUL_SynchronisationParameters_r4();
                ieUL_SynchronisationParameters_.Decode(frame, cursor, context);
                this.Optionalul_SynchronisationParameters = ieUL_SynchronisationParameters_;
            }
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int num = (this._sequence_1_size > 5) ? 5 : this._sequence_1_size;
            List<IeE_PUCH_TS_Slots_LCR> list = new List<IeE_PUCH_TS_Slots_LCR>(num);
            for (int i = 0; i < 5 && i < this._sequence_1_size; i++)
            {
                IeE_PUCH_TS_Slots_LCR item = new IeE_PUCH_TS_Slots_LCR();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeE_PUCH_TS_Slots_LCR>(list);
            this.minimum_Allowed_Code_Rate = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.maximum_Allowed_Code_Rate = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.maximumNumOfRetransSchedInfo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.retransTimerForSchedInfo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                this.Optionaldummy = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagsnpl_ReportType
        {
            public byte snpl_ReportType { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.snpl_ReportType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
    }
}
