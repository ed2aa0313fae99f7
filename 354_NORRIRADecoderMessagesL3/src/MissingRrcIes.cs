namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    // RRC information elements (3GPP TS 25.331, unaligned PER) that the messages of this part decode and no file held,
    // written from their ASN.1 definitions in the manner of their neighbours (e.g. IeUL_EDCH_Information_r7).

    /// <summary>
    /// Decodes an ASN.1 SEQUENCE (SIZE (1..max)) OF: the size less one in sizeBits bits, then each item.
    /// </summary>
    internal static class Asn1SequenceOf
    {
        internal static ReadOnlyCollection<T> Decode<T>(DataFrame frame, Cursor cursor, int sizeBits, int max, Func<T> decodeItem)
        {
            int size = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, sizeBits) + 1;
            var items = new List<T>(Math.Min(size, max));
            for (int i = 0; i < max && i < size; i++)
            {
                items.Add(decodeItem());
            }
            return new ReadOnlyCollection<T>(items);
        }
    }

    /// <summary>DL-InformationPerRL-PostTDD ::= SEQUENCE { primaryCCPCH-Info, dl-DPCH-InfoPerRL }</summary>
    [Serializable]
    public class IeDL_InformationPerRL_PostTDD
    {
        public IePrimaryCCPCH_InfoPost primaryCCPCH_Info { get; internal set; }
        public IeDL_DPCH_InfoPerRL_PostTDD dl_DPCH_InfoPerRL { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            primaryCCPCH_Info = new IePrimaryCCPCH_InfoPost();
            primaryCCPCH_Info.Decode(frame, cursor, context);
            dl_DPCH_InfoPerRL = new IeDL_DPCH_InfoPerRL_PostTDD();
            dl_DPCH_InfoPerRL.Decode(frame, cursor, context);
        }
    }

    /// <summary>OpenLoopPowerControl-IPDL-TDD-r4 ::= SEQUENCE { ipdl-alpha Alpha, maxPowerIncrease MaxPowerIncrease-r4 }</summary>
    [Serializable]
    public class IeOpenLoopPowerControl_IPDL_TDD_r4
    {
        public IeAlpha ipdl_alpha { get; internal set; }
        public IeMaxPowerIncrease_r4 maxPowerIncrease { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ipdl_alpha = new IeAlpha();
            ipdl_alpha.Decode(frame, cursor, context);
            maxPowerIncrease = new IeMaxPowerIncrease_r4();
            maxPowerIncrease.Decode(frame, cursor, context);
        }
    }

    /// <summary>
    /// MBMS-ServiceIdentity-r6 ::= SEQUENCE { serviceIdentity OCTET STRING (SIZE (3)), plmn-Identity CHOICE {
    /// sameAsMIB-PLMN-Id NULL, other CHOICE { sameAsMIB-MultiPLMN-Id INTEGER (1..5), explicitPLMN-Id PLMN-Identity } } }
    /// </summary>
    [Serializable]
    public class IeMBMS_ServiceIdentity_r6
    {
        public ReadOnlyCollection<byte> _OctetStringArray_serviceIdentity { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public Tagother Optionalother { get; internal set; }

        [Serializable]
        public class Tagother
        {
            public byte _choice_4 { get; internal set; }
            public byte? OptionalsameAsMIB_MultiPLMN_Id { get; internal set; }
            public IePLMN_Identity OptionalexplicitPLMN_Id { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (_choice_4 == 0)
                {
                    OptionalsameAsMIB_MultiPLMN_Id = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
                }
                else
                {
                    OptionalexplicitPLMN_Id = new IePLMN_Identity();
                    OptionalexplicitPLMN_Id.Decode(frame, cursor, context);
                }
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var serviceIdentity = new byte[3];
            for (int i = 0; i < serviceIdentity.Length; i++)
            {
                serviceIdentity[i] = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            }
            _OctetStringArray_serviceIdentity = new ReadOnlyCollection<byte>(serviceIdentity);
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (_choice_2 == 1)
            {
                Optionalother = new Tagother();
                Optionalother.Decode(frame, cursor, context);
            }
        }
    }

    /// <summary>
    /// UE-RadioAccessCapability-v7e0ext ::= SEQUENCE { supportForTwoDRXSchemesInPCH ENUMERATED { true } OPTIONAL,
    /// supportEDPDCHPowerInterpolation ENUMERATED { true } OPTIONAL }
    /// </summary>
    [Serializable]
    public class IeUE_RadioAccessCapability_v7e0ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE OptionalsupportForTwoDRXSchemesInPCH { get; internal set; }
        public IeDummyIE OptionalsupportEDPDCHPowerInterpolation { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalsupportForTwoDRXSchemesInPCH = new IeDummyIE();
                OptionalsupportForTwoDRXSchemesInPCH.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalsupportEDPDCHPowerInterpolation = new IeDummyIE();
                OptionalsupportEDPDCHPowerInterpolation.Decode(frame, cursor, context);
            }
        }
    }

    /// <summary>EUTRA-MeasuredResult-v920ext: SEQUENCE (SIZE (1..maxReportedEUTRACellPerFreq = 4)) OF EUTRA-MeasuredCells-v920ext</summary>
    [Serializable]
    public class IeEutra_MeasuredResult_v920ext
    {
        public ReadOnlyCollection<IeEUTRA_MeasuredCells_v920ext> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1 = Asn1SequenceOf.Decode(frame, cursor, 2, 4, () =>
            {
                var item = new IeEUTRA_MeasuredCells_v920ext();
                item.Decode(frame, cursor, context);
                return item;
            });
        }
    }

    /// <summary>UE-RadioAccessCapabBandCombList-va40ext: SEQUENCE (SIZE (1..16)) OF the supported band combinations</summary>
    [Serializable]
    public class IeUE_RadioAccessCapabBandCombList_va40ext
    {
        public ReadOnlyCollection<IeSupportedTordaRiobination> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1 = Asn1SequenceOf.Decode(frame, cursor, 4, 16, () =>
            {
                var item = new IeSupportedTordaRiobination();
                item.Decode(frame, cursor, context);
                return item;
            });
        }
    }

    /// <summary>DynamicPersistenceLevelTF-List ::= SEQUENCE (SIZE (1..maxTF-CPCH = 16)) OF DynamicPersistenceLevel</summary>
    [Serializable]
    public class IeDynamicPersistenceLevelTF_List
    {
        public ReadOnlyCollection<IeDynamicPersistenceLevel> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1 = Asn1SequenceOf.Decode(frame, cursor, 4, 16, () =>
            {
                var item = new IeDynamicPersistenceLevel();
                item.Decode(frame, cursor, context);
                return item;
            });
        }
    }

    /// <summary>Common-E-DCH-MAC-d-Flow-Info-List-ConcurrentTTI ::= SEQUENCE (SIZE (1..maxE-DCHMACdFlow = 8)) OF Common-E-DCH-MAC-d-Flow-Info-ConcurrentTTI</summary>
    [Serializable]
    public class IeCommon_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI
    {
        public ReadOnlyCollection<IeCommon_E_DCH_MAC_d_Flow_Info_ConcurrentTTI> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1 = Asn1SequenceOf.Decode(frame, cursor, 3, 8, () =>
            {
                var item = new IeCommon_E_DCH_MAC_d_Flow_Info_ConcurrentTTI();
                item.Decode(frame, cursor, context);
                return item;
            });
        }
    }

    /// <summary>
    /// DL-DPCH-InfoCommon: as DL-DPCH-InfoCommon-r4 without its trailing mac-d-HFN-initial-value, the maintain choice
    /// holding an optional TimingMaintainedSynchInd (an ENUMERATED of one value, so only its presence is sent).
    /// </summary>
    [Serializable]
    public class IeDL_DPCH_InfoCommon
    {
        public byte _choice_2 { get; internal set; }
        public bool timingmaintainedsynchindPresent { get; internal set; }
        public IeDL_DPCH_InfoCommon_r4.Taginitialise Optionalinitialise { get; internal set; }
        public byte _choice_4 { get; internal set; }
        public IeDL_DPCH_InfoCommon_r4.Tagfdd Optionalfdd { get; internal set; }
        public IeDL_DPCH_InfoCommon_r4.Tagtdd Optionaltdd { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (_choice_2 == 0)
            {
                timingmaintainedsynchindPresent = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1;
            }
            else
            {
                Optionalinitialise = new IeDL_DPCH_InfoCommon_r4.Taginitialise();
                Optionalinitialise.Decode(frame, cursor, context);
            }
            _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (_choice_4 == 0)
            {
                Optionalfdd = new IeDL_DPCH_InfoCommon_r4.Tagfdd();
                Optionalfdd.Decode(frame, cursor, context);
            }
            else
            {
                Optionaltdd = new IeDL_DPCH_InfoCommon_r4.Tagtdd();
                Optionaltdd.Decode(frame, cursor, context);
            }
        }
    }

    /// <summary>
    /// UL-EDCH-Information-r8: as UL-EDCH-Information-r7, with E-DPDCH-Info-r8 in its fdd choice.
    /// </summary>
    [Serializable]
    public class IeUL_EDCH_Information_r8
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE Optionalmac_es_e_resetIndicator { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public Tagfdd Optionalfdd { get; internal set; }
        public IeUL_EDCH_Information_r7.Tagtdd Optionaltdd { get; internal set; }

        [Serializable]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            public IeE_DPCCH_Info_r7 Optionale_DPCCH_Info { get; internal set; }
            public IeE_DPDCH_Info_r8 Optionale_DPDCH_Info { get; internal set; }
            public IeE_DPDCH_SchedulingTransmConfiguration OptionalschedulingTransmConfiguration { get; internal set; }
            public IeUL_16QAM_Settings Optionalul_16QAM_Settings { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 4);
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    Optionale_DPCCH_Info = new IeE_DPCCH_Info_r7();
                    Optionale_DPCCH_Info.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                {
                    Optionale_DPDCH_Info = new IeE_DPDCH_Info_r8();
                    Optionale_DPDCH_Info.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2))
                {
                    OptionalschedulingTransmConfiguration = new IeE_DPDCH_SchedulingTransmConfiguration();
                    OptionalschedulingTransmConfiguration.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(3))
                {
                    Optionalul_16QAM_Settings = new IeUL_16QAM_Settings();
                    Optionalul_16QAM_Settings.Decode(frame, cursor, context);
                }
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalmac_es_e_resetIndicator = new IeDummyIE();
                Optionalmac_es_e_resetIndicator.Decode(frame, cursor, context);
            }
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (_choice_2 == 0)
            {
                Optionalfdd = new Tagfdd();
                Optionalfdd.Decode(frame, cursor, context);
            }
            else
            {
                Optionaltdd = new IeUL_EDCH_Information_r7.Tagtdd();
                Optionaltdd.Decode(frame, cursor, context);
            }
        }
    }
}
