namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    // SystemInformationBlockType1, the second message of BCCH-DL-SCH-MessageType's c1 (3GPP TS 36.331, unaligned PER), which
    // stood nowhere; written from its ASN.1 and from the members that 267's formatter reads (the elements of
    // cellAccessRelatedInfo and cellSelectionInfo stand as the message's own), in the manner of EpsSystemInformation.
    //
    // SystemInformationBlockType1 ::= SEQUENCE {
    //   cellAccessRelatedInfo SEQUENCE { plmn-IdentityList PLMN-IdentityList, trackingAreaCode TrackingAreaCode,
    //     cellIdentity CellIdentity, cellBarred ENUMERATED {barred, notBarred}, intraFreqReselection ENUMERATED {allowed, notAllowed},
    //     csg-Indication BOOLEAN, csg-Identity CSG-Identity OPTIONAL },
    //   cellSelectionInfo SEQUENCE { q-RxLevMin Q-RxLevMin, q-RxLevMinOffset INTEGER (1..8) OPTIONAL },
    //   p-Max P-Max OPTIONAL, freqBandIndicator FreqBandIndicator, schedulingInfoList SchedulingInfoList,
    //   tdd-Config TDD-Config OPTIONAL, si-WindowLength ENUMERATED {ms1, ms2, ms5, ms10, ms15, ms20, ms40},
    //   systemInfoValueTag INTEGER (0..31), nonCriticalExtension SystemInformationBlockType1-v890-IEs OPTIONAL }
    [Serializable]
    [Message(MessageIdentity.EpsSystemInformationBlockType1), ParentMessage(1, typeof(EpsRrcBcchSchMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("System Information Block Type1 (DL-BCCH-SCH)")]
    public class EpsSystemInformationBlockType1 : EpsRrcBcchSchMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsSystemInformationBlockType1));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EpsSystemInformationBlockType1(identity, data);
        }

        protected EpsSystemInformationBlockType1(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagscellAccessRelatedInfo { get; internal set; }
        public IePLMN_IdentityList plmn_IdentityList { get; internal set; }
        public IeTrackingAreaCode trackingAreaCode { get; internal set; }
        public IeCellIdentity cellIdentity { get; internal set; }
        public byte cellBarred { get; internal set; }
        public byte intraFreqReselection { get; internal set; }
        public byte csg_Indication { get; internal set; }
        public IeCSG_Identity Optionalcsg_Identity { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagscellSelectionInfo { get; internal set; }
        public IeQ_RxLevMin q_RxLevMin { get; internal set; }
        public byte? Optionalq_RxLevMinOffset { get; internal set; }
        public IeP_Max Optionalp_Max { get; internal set; }
        public IeFreqBandIndicator freqBandIndicator { get; internal set; }
        public IeSchedulingInfoList schedulingInfoList { get; internal set; }
        public IeTDD_Config Optionaltdd_Config { get; internal set; }
        public byte si_WindowLength { get; internal set; }
        public byte systemInfoValueTag { get; internal set; }
        public IeSystemInformationBlockType1_v890_IEs OptionalnonCriticalExtension { get; internal set; }

        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            var flags = new IeAsn1OptionalBitmap();
            flags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = flags;

            // cellAccessRelatedInfo
            var accessFlags = new IeAsn1OptionalBitmap();
            accessFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlagscellAccessRelatedInfo = accessFlags;
            var plmns = new IePLMN_IdentityList();
            plmns.Decode(frame, cursor, context);
            plmn_IdentityList = plmns;
            var tac = new IeTrackingAreaCode();
            tac.Decode(frame, cursor, context);
            trackingAreaCode = tac;
            var cell = new IeCellIdentity();
            cell.Decode(frame, cursor, context);
            cellIdentity = cell;
            cellBarred = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            intraFreqReselection = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            csg_Indication = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (accessFlags.BitFlagIsValidAndEnabled(0))
            {
                var csg = new IeCSG_Identity();
                csg.Decode(frame, cursor, context);
                Optionalcsg_Identity = csg;
            }

            // cellSelectionInfo
            var selectionFlags = new IeAsn1OptionalBitmap();
            selectionFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlagscellSelectionInfo = selectionFlags;
            var rxLevMin = new IeQ_RxLevMin();
            rxLevMin.Decode(frame, cursor, context);
            q_RxLevMin = rxLevMin;
            if (selectionFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalq_RxLevMinOffset = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            }

            if (flags.BitFlagIsValidAndEnabled(0))
            {
                var pMax = new IeP_Max();
                pMax.Decode(frame, cursor, context);
                Optionalp_Max = pMax;
            }
            var band = new IeFreqBandIndicator();
            band.Decode(frame, cursor, context);
            freqBandIndicator = band;
            var scheduling = new IeSchedulingInfoList();
            scheduling.Decode(frame, cursor, context);
            schedulingInfoList = scheduling;
            if (flags.BitFlagIsValidAndEnabled(1))
            {
                var tdd = new IeTDD_Config();
                tdd.Decode(frame, cursor, context);
                Optionaltdd_Config = tdd;
            }
            si_WindowLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            systemInfoValueTag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            if (flags.BitFlagIsValidAndEnabled(2))
            {
                var extension = new IeSystemInformationBlockType1_v890_IEs();
                extension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = extension;
            }
        }
    }

    // PLMN-IdentityList ::= SEQUENCE (SIZE (1..6)) OF PLMN-IdentityInfo
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePLMN_IdentityList
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IePLMN_IdentityInfo> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IePLMN_IdentityInfo>(Math.Min(__size_sequence_1, 6));
            for (int i = 0; i < 6 && i < __size_sequence_1; i++)
            {
                var __item = new IePLMN_IdentityInfo();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IePLMN_IdentityInfo>(___sequence_1);
        }
    }

    // PLMN-IdentityInfo ::= SEQUENCE { plmn-Identity PLMN-Identity, cellReservedForOperatorUse ENUMERATED {reserved, notReserved} }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePLMN_IdentityInfo
    {
        public IePLMN_Identity plmn_Identity { get; internal set; }
        public byte cellReservedForOperatorUse { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __plmn_Identity = new IePLMN_Identity();
            __plmn_Identity.Decode(frame, cursor, context);
            plmn_Identity = __plmn_Identity;
            cellReservedForOperatorUse = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }

    // SchedulingInfoList ::= SEQUENCE (SIZE (1..maxSI-Message)) OF SchedulingInfo, maxSI-Message = 32
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSchedulingInfoList
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeSchedulingInfo> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeSchedulingInfo>(Math.Min(__size_sequence_1, 32));
            for (int i = 0; i < 32 && i < __size_sequence_1; i++)
            {
                var __item = new IeSchedulingInfo();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeSchedulingInfo>(___sequence_1);
        }
    }
}
