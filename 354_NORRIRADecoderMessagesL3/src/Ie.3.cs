using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTMSI_DS_41
    {
        public byte _OctetStringSize_TMSI_DS_41 { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__OctetStringArray_TMSI_DS_41;
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _OctetStringArray_TMSI_DS_41
        {
            get
            {
                if (m__OctetStringArray_TMSI_DS_41 == null)
                {
                    m__OctetStringArray_TMSI_DS_41 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return m__OctetStringArray_TMSI_DS_41;
            }
            internal set
            {
                m__OctetStringArray_TMSI_DS_41 = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _OctetStringSize_TMSI_DS_41 = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 2);
            System.Collections.Generic.List<byte> tmp = new System.Collections.Generic.List<byte>((int)((_OctetStringSize_TMSI_DS_41 > 17) ? 17 : _OctetStringSize_TMSI_DS_41));
            for (int i = 0; ((i < 17) && (i < _OctetStringSize_TMSI_DS_41)); i++)
            {
                tmp.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            _OctetStringArray_TMSI_DS_41 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tmp);
        }
    }  //End of IeTMSI_DS_41

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementCapability_v860ext
    {
        public IeCompressedModeMeasCapability_v860ext downlinkCompressedMode { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeCompressedModeMeasCapability_v860ext tmp = new IeCompressedModeMeasCapability_v860ext();
            tmp.Decode(frame, cursor, context);
            downlinkCompressedMode = tmp;
        }
    }  //End of IeMeasurementCapability_v860ext

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePredefinedConfigStatusListVarSz
    {
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<IePredefinedConfigStatusInfo> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IePredefinedConfigStatusInfo> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IePredefinedConfigStatusInfo>(new System.Collections.Generic.List<IePredefinedConfigStatusInfo>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            System.Collections.Generic.List<IePredefinedConfigStatusInfo> tmp = new System.Collections.Generic.List<IePredefinedConfigStatusInfo>((int)((_sequence_1_size > 16) ? 16 : _sequence_1_size));
            for (int i = 0; ((i < 16) && (i < _sequence_1_size)); i++)
            {
                IePredefinedConfigStatusInfo tmp1 = new IePredefinedConfigStatusInfo();
                tmp1.Decode(frame, cursor, context);
                tmp.Add(tmp1);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IePredefinedConfigStatusInfo>(tmp);
        }
    }  //End of IePredefinedConfigStatusListVarSz

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCipheringModeCommand
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public const byte ALT_startRestart = 0, ALT_dummy = 1;
        public byte _choice_2 { get; internal set; }
        public CipheringAlgorithm? OptionalstartRestart { get; internal set; }
        public Tagdummy Optionaldummy { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
            {
                case 0:
                    CipheringAlgorithm tmp0 = (CipheringAlgorithm)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    OptionalstartRestart = tmp0;
                    break;
                case 1:
                    Tagdummy tmp1 = new Tagdummy();
                    tmp1.Decode(frame, cursor, context);
                    Optionaldummy = tmp1;
                    break;
            }
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagdummy
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }
    }  //End of IeCipheringModeCommand

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePDSCH_SysInfoList_SFN_LCR_r4
    {
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<_sequence_1Element> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<_sequence_1Element> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<_sequence_1Element>(new System.Collections.Generic.List<_sequence_1Element>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            System.Collections.Generic.List<_sequence_1Element> tmp = new System.Collections.Generic.List<_sequence_1Element>((int)((_sequence_1_size > 8) ? 8 : _sequence_1_size));
            for (int i = 0; ((i < 8) && (i < _sequence_1_size)); i++)
            {
                _sequence_1Element tmp1 = new _sequence_1Element();
                tmp1.Decode(frame, cursor, context);
                tmp.Add(tmp1);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<_sequence_1Element>(tmp);
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public IePDSCH_SysInfo_LCR_r4 pdsch_SysInfo { get; internal set; }
            public IeSFN_TimeInfo Optionalsfn_TimeInfo { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tmp0 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                tmp0.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = tmp0;

                IePDSCH_SysInfo_LCR_r4 tmp1 = new IePDSCH_SysInfo_LCR_r4();
                tmp1.Decode(frame, cursor, context);
                pdsch_SysInfo = tmp1;

                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    IeSFN_TimeInfo tmp2 = new IeSFN_TimeInfo();
                    tmp2.Decode(frame, cursor, context);
                    Optionalsfn_TimeInfo = tmp2;
                }
            }
        }
    }  //End of IePDSCH_SysInfoList_SFN_LCR_r4

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHS_DSCH_PagingSystemInformation_TDD128
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<IePICH_ForHSDPASupportedPaging_TDD128> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IePICH_ForHSDPASupportedPaging_TDD128> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IePICH_ForHSDPASupportedPaging_TDD128>(new System.Collections.Generic.List<IePICH_ForHSDPASupportedPaging_TDD128>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public byte dtch_DCCH_reception_window_size { get; internal set; }
        public IePCCH_InformationList Optionalpcch_InformationList { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tmp0 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            tmp0.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = tmp0;

            _sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            System.Collections.Generic.List<IePICH_ForHSDPASupportedPaging_TDD128> tmp1 = new System.Collections.Generic.List<IePICH_ForHSDPASupportedPaging_TDD128>((int)((_sequence_1_size > 16) ? 16 : _sequence_1_size));
            for (int i = 0; ((i < 16) && (i < _sequence_1_size)); i++)
            {
                IePICH_ForHSDPASupportedPaging_TDD128 tmp2 = new IePICH_ForHSDPASupportedPaging_TDD128();
                tmp2.Decode(frame, cursor, context);
                tmp1.Add(tmp2);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IePICH_ForHSDPASupportedPaging_TDD128>(tmp1);
            dtch_DCCH_reception_window_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IePCCH_InformationList tmp3 = new IePCCH_InformationList();
                tmp3.Decode(frame, cursor, context);
                Optionalpcch_InformationList = tmp3;
            }
        }
    }  //End of IeHS_DSCH_PagingSystemInformation_TDD128

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_AddReconfTransChInfoList_r9
    {
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeDL_AddReconfTransChInformation_r9> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeDL_AddReconfTransChInformation_r9> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_AddReconfTransChInformation_r9>(new System.Collections.Generic.List<IeDL_AddReconfTransChInformation_r9>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            System.Collections.Generic.List<IeDL_AddReconfTransChInformation_r9> tmp = new System.Collections.Generic.List<IeDL_AddReconfTransChInformation_r9>((int)((_sequence_1_size > 32) ? 32 : _sequence_1_size));
            for (int i = 0; ((i < 32) && (i < _sequence_1_size)); i++)
            {
                IeDL_AddReconfTransChInformation_r9 tmp1 = new IeDL_AddReconfTransChInformation_r9();
                tmp1.Decode(frame, cursor, context);
                tmp.Add(tmp1);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_AddReconfTransChInformation_r9>(tmp);
        }
    }  //End of IeDL_AddReconfTransChInfoList_r9

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCN_DomainInformationFull
    {
        public CN_DomainIdentity cn_DomainIdentity { get; internal set; }
        public IeNAS_SystemInformationGSM_MAP cn_DomainSpecificNAS_Info { get; internal set; }
        public IeCN_DRX_CycleLengthCoefficient cn_DRX_CycleLengthCoeff { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            cn_DomainIdentity = (CN_DomainIdentity)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeNAS_SystemInformationGSM_MAP tmp1 = new IeNAS_SystemInformationGSM_MAP();
            tmp1.Decode(frame, cursor, context);
            cn_DomainSpecificNAS_Info = tmp1;

            IeCN_DRX_CycleLengthCoefficient tmp2 = new IeCN_DRX_CycleLengthCoefficient();
            tmp2.Decode(frame, cursor, context);
            cn_DRX_CycleLengthCoeff = tmp2;
        }
    }  //End of IeCN_DomainInformationFull

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePDCP_InfoReconfig
    {
        public IePDCP_Info pdcp_Info { get; internal set; }
        public ushort dummy { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IePDCP_Info tmp0 = new IePDCP_Info();
            tmp0.Decode(frame, cursor, context);
            pdcp_Info = tmp0;

            dummy = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }  //End of IePDCP_InfoReconfig

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighCellSI_AcquisitionCapability
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfIntraFreqSIAcquisitionForHO { get; internal set; }
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfInterFreqSIAcquisitionForHO { get; internal set; }
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfE_UtraSIAcquisitionForHO { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tmp0 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            tmp0.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = tmp0;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE tmp1 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                tmp1.Decode(frame, cursor, context);
                OptionalsupportOfIntraFreqSIAcquisitionForHO = tmp1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE tmp2 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                tmp2.Decode(frame, cursor, context);
                OptionalsupportOfInterFreqSIAcquisitionForHO = tmp2;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE tmp3 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                tmp3.Decode(frame, cursor, context);
                OptionalsupportOfE_UtraSIAcquisitionForHO = tmp3;
            }
        }
    }  //End of IeNeighCellSI_AcquisitionCapability

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_AddReconfTransChInfoList_r8
    {
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeUL_AddReconfTransChInformation_r8> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeUL_AddReconfTransChInformation_r8> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUL_AddReconfTransChInformation_r8>(new System.Collections.Generic.List<IeUL_AddReconfTransChInformation_r8>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            System.Collections.Generic.List<IeUL_AddReconfTransChInformation_r8> tmp = new System.Collections.Generic.List<IeUL_AddReconfTransChInformation_r8>((int)((_sequence_1_size > 32) ? 32 : _sequence_1_size));
            for (int i = 0; ((i < 32) && (i < _sequence_1_size)); i++)
            {
                IeUL_AddReconfTransChInformation_r8 tmp1 = new IeUL_AddReconfTransChInformation_r8();
                tmp1.Decode(frame, cursor, context);
                tmp.Add(tmp1);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUL_AddReconfTransChInformation_r8>(tmp);
        }
    }  //End of IeUL_AddReconfTransChInfoList_r8

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeN_308
    {
        public byte N_308 { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {

            N_308 = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);

        }
    }  //End of IeN_308

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabilityComp_v770ext
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRF_CapabilityComp_v770ext rf_CapabilityComp { get; internal set; }
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsecurityCapabilityIndication { get; internal set; }
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalganssSupportIndication { get; internal set; }
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalmac_renbebexSupport { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tmp0 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            tmp0.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = tmp0;

            IeRF_CapabilityComp_v770ext tmp1 = new IeRF_CapabilityComp_v770ext();
            tmp1.Decode(frame, cursor, context);
            rf_CapabilityComp = tmp1;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE tmp2 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                tmp2.Decode(frame, cursor, context);
                OptionalsecurityCapabilityIndication = tmp2;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE tmp3 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                tmp3.Decode(frame, cursor, context);
                OptionalganssSupportIndication = tmp3;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE tmp4 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                tmp4.Decode(frame, cursor, context);
                Optionalmac_renbebexSupport = tmp4;
            }
        }
    }  //End of IeUE_RadioAccessCapabilityComp_v770ext

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUTRAN_TDD_Frequency
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUARFCN uarfcn { get; internal set; }
        public byte priority { get; internal set; }
        public byte threshXhigh { get; internal set; }
        public byte threshXlow { get; internal set; }
        public sbyte? OptionalqRxLevMinTDD { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tmp0 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            tmp0.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = tmp0;

            IeUARFCN tmp1 = new IeUARFCN();
            tmp1.Decode(frame, cursor, context);
            uarfcn = tmp1;

            priority = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            threshXhigh = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            threshXlow = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalqRxLevMinTDD = (sbyte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - 60);
            }
        }
    }  //End of IeUTRAN_TDD_Frequency

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_PhysChCapabilityFDD
    {
        public MaxNoDPDCH_BitsTransmitted maxNoDPDCH_BitsTransmitted { get; internal set; }
        public byte dummy { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            maxNoDPDCH_BitsTransmitted = (MaxNoDPDCH_BitsTransmitted)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            dummy = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }  //End of IeUL_PhysChCapabilityFDD

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBSFN_ClusterFrequency_r7
    {
        public byte MBSFN_ClusterFrequency_r7 { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {

            MBSFN_ClusterFrequency_r7 = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);

        }
    }  //End of IeMBSFN_ClusterFrequency_r7
}
