namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    // LTE RRC information elements (3GPP TS 36.331, unaligned PER) that this part's messages decode and no file held, written
    // from their ASN.1 (quoted above each class) and from the members that 267's text formatters read, in the manner of their
    // neighbours: an extension marker is read as ellipsis and its additions as TagExtension (IeSystemInformationBlockType4),
    // an optional element under a bitmap of optional flags, an extensible CHOICE as NormalScope/ExtendedScope
    // (IeIDC_SubframePattern_r11), the value of an extended ENUMERATED as a semi-constrained number (IeBandClassInfoCDMA2000).

    // ARFCN-ValueUTRA ::= INTEGER (0..16383)
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeARFCN_ValueUTRA
    {
        public ushort ARFCN_ValueUTRA { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ARFCN_ValueUTRA = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
        }
    }

    // PhysCellId ::= INTEGER (0..503)
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePhysCellId
    {
        public ushort PhysCellId { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PhysCellId = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
        }
    }

    // Hysteresis ::= INTEGER (0..30), in half dB
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeHysteresis
    {
        public byte Hysteresis { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Hysteresis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        }
    }

    // ReselectionThreshold ::= INTEGER (0..31)
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeReselectionThreshold
    {
        public byte ReselectionThreshold { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ReselectionThreshold = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        }
    }

    // Q-OffsetRangeInterRAT ::= INTEGER (-15..15)
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeQ_OffsetRangeInterRAT
    {
        public sbyte Q_OffsetRangeInterRAT { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Q_OffsetRangeInterRAT = (sbyte)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + (-15));
        }
    }

    // MeasObjectId ::= INTEGER (1..maxObjectId)
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMeasObjectId
    {
        public byte MeasObjectId { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            MeasObjectId = (byte)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + (1));
        }
    }

    // DRB-Identity ::= INTEGER (1..32)
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeDRB_Identity
    {
        public byte DRB_Identity { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            DRB_Identity = (byte)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + (1));
        }
    }

    // NumberOfPreamblesSent-r11 ::= INTEGER (1..200)
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeNumberOfPreamblesSent_r11
    {
        public byte NumberOfPreamblesSent_r11 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NumberOfPreamblesSent_r11 = (byte)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8) + (1));
        }
    }

    // STAG-Id-r11 ::= INTEGER (1..maxSTAG-r11)
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSTAG_Id_r11
    {
        public byte STAG_Id_r11 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            STAG_Id_r11 = (byte)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + (1));
        }
    }

    // CSI-RS-ConfigZPId-r11 ::= INTEGER (1..maxCSI-RS-ZP-r11)
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCSI_RS_ConfigZPId_r11
    {
        public byte CSI_RS_ConfigZPId_r11 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CSI_RS_ConfigZPId_r11 = (byte)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + (1));
        }
    }

    // PDSCH-RE-MappingQCL-ConfigId-r11 ::= INTEGER (1..maxRE-MapQCL-r11)
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePDSCH_RE_MappingQCL_ConfigId_r11
    {
        public byte PDSCH_RE_MappingQCL_ConfigId_r11 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PDSCH_RE_MappingQCL_ConfigId_r11 = (byte)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + (1));
        }
    }

    // RRC-TransactionIdentifier ::= INTEGER (0..3): the same two bits as the UMTS one of 354, whose class it is under this namespace
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRRC_TransactionIdentifier : NORRIRA.Decoder.Messages.L3.IeRRC_TransactionIdentifier
    {
    }

    // NeighCellConfig ::= BIT STRING (SIZE (2))
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeNeighCellConfig
    {
        public ReadOnlyCollection<byte> _BitStringArray_NeighCellConfig { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ___BitStringArray_NeighCellConfig = new List<byte>(2);
            for (int i = 0; i < 2; i++)
            {
                ___BitStringArray_NeighCellConfig.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_NeighCellConfig = new ReadOnlyCollection<byte>(___BitStringArray_NeighCellConfig);
        }
    }

    // RAND-CDMA2000 ::= BIT STRING (SIZE (32))
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRAND_CDMA2000
    {
        public ReadOnlyCollection<byte> _BitStringArray_RAND_CDMA2000 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ___BitStringArray_RAND_CDMA2000 = new List<byte>(32);
            for (int i = 0; i < 32; i++)
            {
                ___BitStringArray_RAND_CDMA2000.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_RAND_CDMA2000 = new ReadOnlyCollection<byte>(___BitStringArray_RAND_CDMA2000);
        }
    }

    // CSG-Identity ::= BIT STRING (SIZE (27))
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCSG_Identity
    {
        public ReadOnlyCollection<byte> _BitStringArray_CSG_Identity { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ___BitStringArray_CSG_Identity = new List<byte>(27);
            for (int i = 0; i < 27; i++)
            {
                ___BitStringArray_CSG_Identity.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_CSG_Identity = new ReadOnlyCollection<byte>(___BitStringArray_CSG_Identity);
        }
    }

    // CSI-RS-ConfigNZPToAddModList-r11 ::= SEQUENCE (SIZE (1..maxCSI-RS-NZP-r11)) OF CSI-RS-ConfigNZP-r11
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCSI_RS_ConfigNZPToAddModList_r11
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeCSI_RS_ConfigNZP_r11> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeCSI_RS_ConfigNZP_r11>(Math.Min(__size_sequence_1, 3));
            for (int i = 0; i < 3 && i < __size_sequence_1; i++)
            {
                var __item = new IeCSI_RS_ConfigNZP_r11();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeCSI_RS_ConfigNZP_r11>(___sequence_1);
        }
    }

    // CarrierFreqListUTRA-FDD ::= SEQUENCE (SIZE (1..maxUTRA-FDD-Carrier)) OF CarrierFreqUTRA-FDD
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCarrierFreqListUTRA_FDD
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeCarrierFreqUTRA_FDD> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeCarrierFreqUTRA_FDD>(Math.Min(__size_sequence_1, 16));
            for (int i = 0; i < 16 && i < __size_sequence_1; i++)
            {
                var __item = new IeCarrierFreqUTRA_FDD();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeCarrierFreqUTRA_FDD>(___sequence_1);
        }
    }

    // CellGlobalIdList-r10 ::= SEQUENCE (SIZE (1..32)) OF CellGlobalIdEUTRA
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCellGlobalIdList_r10
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeCellGlobalIdEUTRA> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeCellGlobalIdEUTRA>(Math.Min(__size_sequence_1, 32));
            for (int i = 0; i < 32 && i < __size_sequence_1; i++)
            {
                var __item = new IeCellGlobalIdEUTRA();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeCellGlobalIdEUTRA>(___sequence_1);
        }
    }

    // CellInfoListGERAN-r9 ::= SEQUENCE (SIZE (1..maxCellInfoGERAN-r9)) OF CellInfoGERAN-r9
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCellInfoListGERAN_r9
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeCellInfoGERAN_r9> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeCellInfoGERAN_r9>(Math.Min(__size_sequence_1, 32));
            for (int i = 0; i < 32 && i < __size_sequence_1; i++)
            {
                var __item = new IeCellInfoGERAN_r9();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeCellInfoGERAN_r9>(___sequence_1);
        }
    }

    // CellsToAddModListUTRA-TDD ::= SEQUENCE (SIZE (1..maxCellMeas)) OF CellsToAddModUTRA-TDD
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCellsToAddModListUTRA_TDD
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeCellsToAddModUTRA_TDD> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeCellsToAddModUTRA_TDD>(Math.Min(__size_sequence_1, 32));
            for (int i = 0; i < 32 && i < __size_sequence_1; i++)
            {
                var __item = new IeCellsToAddModUTRA_TDD();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeCellsToAddModUTRA_TDD>(___sequence_1);
        }
    }

    // DRB-CountMSB-InfoList ::= SEQUENCE (SIZE (1..maxDRB)) OF DRB-CountMSB-Info
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeDRB_CountMSB_InfoList
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeDRB_CountMSB_Info> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeDRB_CountMSB_Info>(Math.Min(__size_sequence_1, 11));
            for (int i = 0; i < 11 && i < __size_sequence_1; i++)
            {
                var __item = new IeDRB_CountMSB_Info();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeDRB_CountMSB_Info>(___sequence_1);
        }
    }

    // DRB-CountInfoList ::= SEQUENCE (SIZE (0..maxDRB)) OF DRB-CountInfo
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeDRB_CountInfoList
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeDRB_CountInfo> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 0;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeDRB_CountInfo>(Math.Min(__size_sequence_1, 11));
            for (int i = 0; i < 11 && i < __size_sequence_1; i++)
            {
                var __item = new IeDRB_CountInfo();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeDRB_CountInfo>(___sequence_1);
        }
    }

    // DRB-ToAddModList ::= SEQUENCE (SIZE (1..maxDRB)) OF DRB-ToAddMod
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeDRB_ToAddModList
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeDRB_ToAddMod> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeDRB_ToAddMod>(Math.Min(__size_sequence_1, 11));
            for (int i = 0; i < 11 && i < __size_sequence_1; i++)
            {
                var __item = new IeDRB_ToAddMod();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeDRB_ToAddMod>(___sequence_1);
        }
    }

    // FreqPriorityListUTRA-TDD ::= SEQUENCE (SIZE (1..maxUTRA-TDD-Carrier)) OF FreqPriorityUTRA-TDD
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeFreqPriorityListUTRA_TDD
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeFreqPriorityUTRA_TDD> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeFreqPriorityUTRA_TDD>(Math.Min(__size_sequence_1, 16));
            for (int i = 0; i < 16 && i < __size_sequence_1; i++)
            {
                var __item = new IeFreqPriorityUTRA_TDD();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeFreqPriorityUTRA_TDD>(___sequence_1);
        }
    }

    // MeasResultListEUTRA ::= SEQUENCE (SIZE (1..maxCellReport)) OF MeasResultEUTRA
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMeasResultListEUTRA
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeMeasResultEUTRA> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeMeasResultEUTRA>(Math.Min(__size_sequence_1, 8));
            for (int i = 0; i < 8 && i < __size_sequence_1; i++)
            {
                var __item = new IeMeasResultEUTRA();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeMeasResultEUTRA>(___sequence_1);
        }
    }

    // MultiBandInfoList-v9e0 ::= SEQUENCE (SIZE (1..maxMultiBands)) OF MultiBandInfo-v9e0
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMultiBandInfoList_v9e0
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeMultiBandInfo_v9e0> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeMultiBandInfo_v9e0>(Math.Min(__size_sequence_1, 8));
            for (int i = 0; i < 8 && i < __size_sequence_1; i++)
            {
                var __item = new IeMultiBandInfo_v9e0();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeMultiBandInfo_v9e0>(___sequence_1);
        }
    }

    // NeighCellsPerBandclassListCDMA2000-v920 ::= SEQUENCE (SIZE (1..16)) OF NeighCellsPerBandclassCDMA2000-v920
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeNeighCellsPerBandclassListCDMA2000_v920
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeNeighCellsPerBandclassCDMA2000_v920> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeNeighCellsPerBandclassCDMA2000_v920>(Math.Min(__size_sequence_1, 16));
            for (int i = 0; i < 16 && i < __size_sequence_1; i++)
            {
                var __item = new IeNeighCellsPerBandclassCDMA2000_v920();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeNeighCellsPerBandclassCDMA2000_v920>(___sequence_1);
        }
    }

    // ReportConfigToAddModList ::= SEQUENCE (SIZE (1..maxReportConfigId)) OF ReportConfigToAddMod
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeReportConfigToAddModList
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeReportConfigToAddMod> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeReportConfigToAddMod>(Math.Min(__size_sequence_1, 32));
            for (int i = 0; i < 32 && i < __size_sequence_1; i++)
            {
                var __item = new IeReportConfigToAddMod();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeReportConfigToAddMod>(___sequence_1);
        }
    }

    // SCellToReleaseList-r10 ::= SEQUENCE (SIZE (1..maxSCell-r10)) OF SCellIndex-r10
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSCellToReleaseList_r10
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeSCellIndex_r10> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeSCellIndex_r10>(Math.Min(__size_sequence_1, 4));
            for (int i = 0; i < 4 && i < __size_sequence_1; i++)
            {
                var __item = new IeSCellIndex_r10();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeSCellIndex_r10>(___sequence_1);
        }
    }

    // SupportedBandCombination-r10 ::= SEQUENCE (SIZE (1..maxBandComb-r10)) OF BandCombinationParameters-r10
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSupportedBandCombination_r10
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeBandCombinationParameters_r10> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeBandCombinationParameters_r10>(Math.Min(__size_sequence_1, 128));
            for (int i = 0; i < 128 && i < __size_sequence_1; i++)
            {
                var __item = new IeBandCombinationParameters_r10();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeBandCombinationParameters_r10>(___sequence_1);
        }
    }

    // SupportedBandListHRPD ::= SEQUENCE (SIZE (1..maxCDMA-BandClass)) OF BandclassCDMA2000 (items as those of SupportedBandList1XRTT)
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSupportedBandListHRPD
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeSupportedBandList1XRTT._sequence_1Element> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeSupportedBandList1XRTT._sequence_1Element>(Math.Min(__size_sequence_1, 32));
            for (int i = 0; i < 32 && i < __size_sequence_1; i++)
            {
                var __item = new IeSupportedBandList1XRTT._sequence_1Element();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeSupportedBandList1XRTT._sequence_1Element>(___sequence_1);
        }
    }

    // UE-CapabilityRAT-ContainerList ::= SEQUENCE (SIZE (0..maxRAT-Capabilities)) OF UE-CapabilityRAT-Container
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUE_CapabilityRAT_ContainerList
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeUE_CapabilityRAT_Container> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 0;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeUE_CapabilityRAT_Container>(Math.Min(__size_sequence_1, 8));
            for (int i = 0; i < 8 && i < __size_sequence_1; i++)
            {
                var __item = new IeUE_CapabilityRAT_Container();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeUE_CapabilityRAT_Container>(___sequence_1);
        }
    }

    // InterFreqNeighCellList ::= SEQUENCE (SIZE (1..maxCellInter)) OF InterFreqNeighCellInfo
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeInterFreqNeighCellList
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeInterFreqNeighCellInfo> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeInterFreqNeighCellInfo>(Math.Min(__size_sequence_1, 16));
            for (int i = 0; i < 16 && i < __size_sequence_1; i++)
            {
                var __item = new IeInterFreqNeighCellInfo();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeInterFreqNeighCellInfo>(___sequence_1);
        }
    }

    // EPDCCH-SetConfigToReleaseList-r11 ::= SEQUENCE (SIZE(1..maxEPDCCH-Set-r11)) OF EPDCCH-SetConfigId-r11
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeEPDCCH_SetConfigToReleaseList_r11
    {
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeEPDCCH_SetConfigId_r11> _sequence_1 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int __size_sequence_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1;
            _sequence_1_size = (byte)__size_sequence_1;
            var ___sequence_1 = new List<IeEPDCCH_SetConfigId_r11>(Math.Min(__size_sequence_1, 2));
            for (int i = 0; i < 2 && i < __size_sequence_1; i++)
            {
                var __item = new IeEPDCCH_SetConfigId_r11();
                __item.Decode(frame, cursor, context);
                ___sequence_1.Add(__item);
            }
            _sequence_1 = new ReadOnlyCollection<IeEPDCCH_SetConfigId_r11>(___sequence_1);
        }
    }

    // AC-BarringConfig1XRTT-r9 ::= SEQUENCE { ac-Barring0to9-r9 INTEGER (0..63), ac-Barring10..15/Msg/Reg/Emg-r9 INTEGER (0..7) }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeAC_BarringConfig1XRTT_r9
    {
        public byte ac_Barring0to9_r9 { get; internal set; }
        public byte ac_Barring10_r9 { get; internal set; }
        public byte ac_Barring11_r9 { get; internal set; }
        public byte ac_Barring12_r9 { get; internal set; }
        public byte ac_Barring13_r9 { get; internal set; }
        public byte ac_Barring14_r9 { get; internal set; }
        public byte ac_Barring15_r9 { get; internal set; }
        public byte ac_BarringMsg_r9 { get; internal set; }
        public byte ac_BarringReg_r9 { get; internal set; }
        public byte ac_BarringEmg_r9 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ac_Barring0to9_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            ac_Barring10_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            ac_Barring11_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            ac_Barring12_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            ac_Barring13_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            ac_Barring14_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            ac_Barring15_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            ac_BarringMsg_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            ac_BarringReg_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            ac_BarringEmg_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }

    // AC-BarringConfig ::= SEQUENCE { ac-BarringFactor ENUMERATED {p00..p95}, ac-BarringTime ENUMERATED {s4..s512}, ac-BarringForSpecialAC BIT STRING (SIZE(5)) }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeAC_BarringConfig
    {
        public byte ac_BarringFactor { get; internal set; }
        public byte ac_BarringTime { get; internal set; }
        public ReadOnlyCollection<byte> _BitStringArray_ac_BarringForSpecialAC { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ac_BarringFactor = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            ac_BarringTime = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            var ___BitStringArray_ac_BarringForSpecialAC = new List<byte>(5);
            for (int i = 0; i < 5; i++)
            {
                ___BitStringArray_ac_BarringForSpecialAC.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_ac_BarringForSpecialAC = new ReadOnlyCollection<byte>(___BitStringArray_ac_BarringForSpecialAC);
        }
    }

    // AdditionalSI-Info-r9 ::= SEQUENCE { csg-MemberStatus-r9 ENUMERATED {member} OPTIONAL, csg-Identity-r9 CSG-Identity OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeAdditionalSI_Info_r9
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE Optionalcsg_MemberStatus_r9 { get; internal set; }
        public IeCSG_Identity Optionalcsg_Identity_r9 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalcsg_MemberStatus_r9 = new IeDummyIE();
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionalcsg_Identity_r9 = new IeCSG_Identity();
                Optionalcsg_Identity_r9.Decode(frame, cursor, context);
            }
        }
    }

    // AntennaInfoUL-r10 ::= SEQUENCE { transmissionModeUL-r10 ENUMERATED {tm1, tm2, spare6..spare1} OPTIONAL, fourAntennaPortActivated-r10 ENUMERATED {setup} OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeAntennaInfoUL_r10
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeAntennaInfoUL_r10.TagtransmissionModeUL_r10 OptionaltransmissionModeUL_r10 { get; internal set; }
        public IeDummyIE OptionalfourAntennaPortActivated_r10 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionaltransmissionModeUL_r10 = new IeAntennaInfoUL_r10.TagtransmissionModeUL_r10();
                OptionaltransmissionModeUL_r10.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalfourAntennaPortActivated_r10 = new IeDummyIE();
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagtransmissionModeUL_r10
        {
            public byte transmissionModeUL_r10 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                transmissionModeUL_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
    }

    // BandClassPriority1XRTT ::= SEQUENCE { bandClass BandclassCDMA2000, cellReselectionPriority CellReselectionPriority }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeBandClassPriority1XRTT
    {
        public byte extensionBit0 { get; internal set; }
        public BandclassCDMA2000? OptionalbandClass { get; internal set; }
        public IeAsn1PerSemiConstrainedWholeNumber OptionalbandClassExtension { get; internal set; }
        public IeCellReselectionPriority cellReselectionPriority { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            extensionBit0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (extensionBit0 == 0)
            {
                OptionalbandClass = (BandclassCDMA2000)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
            else
            {
                OptionalbandClassExtension = new IeAsn1PerSemiConstrainedWholeNumber();
                OptionalbandClassExtension.Decode(frame, cursor, context);
            }
            cellReselectionPriority = new IeCellReselectionPriority();
            cellReselectionPriority.Decode(frame, cursor, context);
        }
    }

    // BandInfoEUTRA ::= SEQUENCE { interFreqBandList InterFreqBandList, interRAT-BandList InterRAT-BandList OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeBandInfoEUTRA
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeInterFreqBandList interFreqBandList { get; internal set; }
        public IeInterRAT_BandList OptionalinterRAT_BandList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            interFreqBandList = new IeInterFreqBandList();
            interFreqBandList.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalinterRAT_BandList = new IeInterRAT_BandList();
                OptionalinterRAT_BandList.Decode(frame, cursor, context);
            }
        }
    }

    // BandParameters-v1090 ::= SEQUENCE { bandEUTRA-v1090 FreqBandIndicator-v9e0 OPTIONAL, ... }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeBandParameters_v1090
    {
        public byte ellipsis { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeFreqBandIndicator_v9e0 OptionalbandEUTRA_v1090 { get; internal set; }
        public IeBandParameters_v1090.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalbandEUTRA_v1090 = new IeFreqBandIndicator_v9e0();
                OptionalbandEUTRA_v1090.Decode(frame, cursor, context);
            }
            if (ellipsis == 1)
            {
                OptionalExtension = new IeBandParameters_v1090.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknown;
            }
        }
    }

    // CQI-ReportBothProc-r11 ::= SEQUENCE { ri-Ref-CSI-ProcessId-r11 CSI-ProcessId-r11 OPTIONAL, pmi-RI-Report-r11 ENUMERATED {setup} OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCQI_ReportBothProc_r11
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeCSI_ProcessId_r11 Optionalri_Ref_CSI_ProcessId_r11 { get; internal set; }
        public IeDummyIE Optionalpmi_RI_Report_r11 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalri_Ref_CSI_ProcessId_r11 = new IeCSI_ProcessId_r11();
                Optionalri_Ref_CSI_ProcessId_r11.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionalpmi_RI_Report_r11 = new IeDummyIE();
            }
        }
    }

    // CQI-ReportBoth-r11 ::= SEQUENCE { csi-IM-ConfigToReleaseList-r11, csi-IM-ConfigToAddModList-r11, csi-ProcessToReleaseList-r11, csi-ProcessToAddModList-r11 (all OPTIONAL) }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCQI_ReportBoth_r11
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeCSI_IM_ConfigToReleaseList_r11 Optionalcsi_IM_ConfigToReleaseList_r11 { get; internal set; }
        public IeCSI_IM_ConfigToAddModList_r11 Optionalcsi_IM_ConfigToAddModList_r11 { get; internal set; }
        public IeCSI_ProcessToReleaseList_r11 Optionalcsi_ProcessToReleaseList_r11 { get; internal set; }
        public IeCSI_ProcessToAddModList_r11 Optionalcsi_ProcessToAddModList_r11 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalcsi_IM_ConfigToReleaseList_r11 = new IeCSI_IM_ConfigToReleaseList_r11();
                Optionalcsi_IM_ConfigToReleaseList_r11.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionalcsi_IM_ConfigToAddModList_r11 = new IeCSI_IM_ConfigToAddModList_r11();
                Optionalcsi_IM_ConfigToAddModList_r11.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                Optionalcsi_ProcessToReleaseList_r11 = new IeCSI_ProcessToReleaseList_r11();
                Optionalcsi_ProcessToReleaseList_r11.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                Optionalcsi_ProcessToAddModList_r11 = new IeCSI_ProcessToAddModList_r11();
                Optionalcsi_ProcessToAddModList_r11.Decode(frame, cursor, context);
            }
        }
    }

    // CQI-ReportConfigSCell-r10 ::= SEQUENCE { cqi-ReportModeAperiodic-r10 CQI-ReportModeAperiodic OPTIONAL, nomPDSCH-RS-EPRE-Offset-r10 INTEGER (-1..6),
    // cqi-ReportPeriodicSCell-r10 CQI-ReportPeriodic-r10 OPTIONAL, pmi-RI-Report-r10 ENUMERATED {setup} OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCQI_ReportConfigSCell_r10
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public CQI_ReportModeAperiodic? Optionalcqi_ReportModeAperiodic_r10 { get; internal set; }
        public sbyte nomPDSCH_RS_EPRE_Offset_r10 { get; internal set; }
        public IeCQI_ReportPeriodic_r10 Optionalcqi_ReportPeriodicSCell_r10 { get; internal set; }
        public IeDummyIE Optionalpmi_RI_Report_r10 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalcqi_ReportModeAperiodic_r10 = (CQI_ReportModeAperiodic)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
            nomPDSCH_RS_EPRE_Offset_r10 = (sbyte)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + (-1));
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionalcqi_ReportPeriodicSCell_r10 = new IeCQI_ReportPeriodic_r10();
                Optionalcqi_ReportPeriodicSCell_r10.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                Optionalpmi_RI_Report_r10 = new IeDummyIE();
            }
        }
    }

    // CQI-ReportConfig-v1130 ::= SEQUENCE { cqi-ReportPeriodic-v1130 CQI-ReportPeriodic-v1130, cqi-ReportBoth-r11 CQI-ReportBoth-r11 }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCQI_ReportConfig_v1130
    {
        public IeCQI_ReportPeriodic_v1130 cqi_ReportPeriodic_v1130 { get; internal set; }
        public IeCQI_ReportBoth_r11 cqi_ReportBoth_r11 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cqi_ReportPeriodic_v1130 = new IeCQI_ReportPeriodic_v1130();
            cqi_ReportPeriodic_v1130.Decode(frame, cursor, context);
            cqi_ReportBoth_r11 = new IeCQI_ReportBoth_r11();
            cqi_ReportBoth_r11.Decode(frame, cursor, context);
        }
    }

    // CRS-AssistanceInfo-r11 ::= SEQUENCE { physCellId-r11 PhysCellId, antennaPortsCount-r11 ENUMERATED {an1, an2, an4, spare1},
    // mbsfn-SubframeConfigList-r11 MBSFN-SubframeConfigList, ... }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCRS_AssistanceInfo_r11
    {
        public byte ellipsis { get; internal set; }
        public IePhysCellId physCellId_r11 { get; internal set; }
        public byte antennaPortsCount_r11 { get; internal set; }
        public IeMBSFN_SubframeConfigList mbsfn_SubframeConfigList_r11 { get; internal set; }
        public IeCRS_AssistanceInfo_r11.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            physCellId_r11 = new IePhysCellId();
            physCellId_r11.Decode(frame, cursor, context);
            antennaPortsCount_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            mbsfn_SubframeConfigList_r11 = new IeMBSFN_SubframeConfigList();
            mbsfn_SubframeConfigList_r11.Decode(frame, cursor, context);
            if (ellipsis == 1)
            {
                OptionalExtension = new IeCRS_AssistanceInfo_r11.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknown;
            }
        }
    }

    // CSFB-RegistrationParam1XRTT ::= SEQUENCE { sid BIT STRING (15), nid BIT STRING (16), multipleSID, multipleNID, homeReg, foreignSIDReg,
    // foreignNIDReg, parameterReg, powerUpReg BOOLEAN, registrationPeriod BIT STRING (7), registrationZone BIT STRING (12),
    // totalZone BIT STRING (3), zoneTimer BIT STRING (3) }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCSFB_RegistrationParam1XRTT
    {
        public ReadOnlyCollection<byte> _BitStringArray_sid { get; internal set; }
        public ReadOnlyCollection<byte> _BitStringArray_nid { get; internal set; }
        public byte multipleSID { get; internal set; }
        public byte multipleNID { get; internal set; }
        public byte homeReg { get; internal set; }
        public byte foreignSIDReg { get; internal set; }
        public byte foreignNIDReg { get; internal set; }
        public byte parameterReg { get; internal set; }
        public byte powerUpReg { get; internal set; }
        public ReadOnlyCollection<byte> _BitStringArray_registrationPeriod { get; internal set; }
        public ReadOnlyCollection<byte> _BitStringArray_registrationZone { get; internal set; }
        public ReadOnlyCollection<byte> _BitStringArray_totalZone { get; internal set; }
        public ReadOnlyCollection<byte> _BitStringArray_zoneTimer { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ___BitStringArray_sid = new List<byte>(15);
            for (int i = 0; i < 15; i++)
            {
                ___BitStringArray_sid.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_sid = new ReadOnlyCollection<byte>(___BitStringArray_sid);
            var ___BitStringArray_nid = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                ___BitStringArray_nid.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_nid = new ReadOnlyCollection<byte>(___BitStringArray_nid);
            multipleSID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            multipleNID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            homeReg = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            foreignSIDReg = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            foreignNIDReg = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            parameterReg = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            powerUpReg = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var ___BitStringArray_registrationPeriod = new List<byte>(7);
            for (int i = 0; i < 7; i++)
            {
                ___BitStringArray_registrationPeriod.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_registrationPeriod = new ReadOnlyCollection<byte>(___BitStringArray_registrationPeriod);
            var ___BitStringArray_registrationZone = new List<byte>(12);
            for (int i = 0; i < 12; i++)
            {
                ___BitStringArray_registrationZone.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_registrationZone = new ReadOnlyCollection<byte>(___BitStringArray_registrationZone);
            var ___BitStringArray_totalZone = new List<byte>(3);
            for (int i = 0; i < 3; i++)
            {
                ___BitStringArray_totalZone.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_totalZone = new ReadOnlyCollection<byte>(___BitStringArray_totalZone);
            var ___BitStringArray_zoneTimer = new List<byte>(3);
            for (int i = 0; i < 3; i++)
            {
                ___BitStringArray_zoneTimer.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_zoneTimer = new ReadOnlyCollection<byte>(___BitStringArray_zoneTimer);
        }
    }

    // CarrierFreqEUTRA ::= SEQUENCE { dl-CarrierFreq ARFCN-ValueEUTRA, ul-CarrierFreq ARFCN-ValueEUTRA OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCarrierFreqEUTRA
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeARFCN_ValueEUTRA dl_CarrierFreq { get; internal set; }
        public IeARFCN_ValueEUTRA Optionalul_CarrierFreq { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            dl_CarrierFreq = new IeARFCN_ValueEUTRA();
            dl_CarrierFreq.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalul_CarrierFreq = new IeARFCN_ValueEUTRA();
                Optionalul_CarrierFreq.Decode(frame, cursor, context);
            }
        }
    }

    // CellSelectionInfo-v920 ::= SEQUENCE { q-QualMin-r9 Q-QualMin-r9, q-QualMinOffset-r9 INTEGER (1..8) OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCellSelectionInfo_v920
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeQ_QualMin_r9 q_QualMin_r9 { get; internal set; }
        public byte? Optionalq_QualMinOffset_r9 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            q_QualMin_r9 = new IeQ_QualMin_r9();
            q_QualMin_r9.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalq_QualMinOffset_r9 = (byte)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + (1));
            }
        }
    }

    // CounterCheckResponse-r8-IEs ::= SEQUENCE { drb-CountInfoList DRB-CountInfoList, nonCriticalExtension CounterCheckResponse-v8a0-IEs OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCounterCheckResponse_r8_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDRB_CountInfoList drb_CountInfoList { get; internal set; }
        public IeCounterCheckResponse_v8a0_IEs OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            drb_CountInfoList = new IeDRB_CountInfoList();
            drb_CountInfoList.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalnonCriticalExtension = new IeCounterCheckResponse_v8a0_IEs();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }
    }

    // CountingRequestInfo-r10 ::= SEQUENCE { tmgi-r10 TMGI-r9, ... }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCountingRequestInfo_r10
    {
        public byte ellipsis { get; internal set; }
        public IeTMGI_r9 tmgi_r10 { get; internal set; }
        public IeCountingRequestInfo_r10.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            tmgi_r10 = new IeTMGI_r9();
            tmgi_r10.Decode(frame, cursor, context);
            if (ellipsis == 1)
            {
                OptionalExtension = new IeCountingRequestInfo_r10.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknown;
            }
        }
    }

    // CrossCarrierSchedulingConfig-r10 ::= SEQUENCE { schedulingCellInfo-r10 CHOICE { own-r10 SEQUENCE { cif-Presence-r10 BOOLEAN },
    // other-r10 SEQUENCE { schedulingCellId-r10 ServCellIndex-r10, pdsch-Start-r10 INTEGER (1..4) } } }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCrossCarrierSchedulingConfig_r10
    {
        public byte _choice_2 { get; internal set; }
        public byte? Optionalcif_Presence_r10 { get; internal set; }
        public IeCrossCarrierSchedulingConfig_r10.Tagother_r10 Optionalother_r10 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    Optionalcif_Presence_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    break;
                case 1:
                    Optionalother_r10 = new IeCrossCarrierSchedulingConfig_r10.Tagother_r10();
                    Optionalother_r10.Decode(frame, cursor, context);
                    break;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagother_r10
        {
            public IeServCellIndex_r10 schedulingCellId_r10 { get; internal set; }
            public byte pdsch_Start_r10 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                schedulingCellId_r10 = new IeServCellIndex_r10();
                schedulingCellId_r10.Decode(frame, cursor, context);
                pdsch_Start_r10 = (byte)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + (1));
            }
        }
    }

    // DMRS-Config-r11 ::= CHOICE { release NULL, setup SEQUENCE { scramblingIdentity-r11 INTEGER (0..503), scramblingIdentity2-r11 INTEGER (0..503) } }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeDMRS_Config_r11
    {
        public byte _choice_2 { get; internal set; }
        public IeDummyIE Optionalrelease { get; internal set; }
        public IeDMRS_Config_r11.Tagsetup Optionalsetup { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    Optionalrelease = new IeDummyIE();
                    break;
                case 1:
                    Optionalsetup = new IeDMRS_Config_r11.Tagsetup();
                    Optionalsetup.Decode(frame, cursor, context);
                    break;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagsetup
        {
            public ushort scramblingIdentity_r11 { get; internal set; }
            public ushort scramblingIdentity2_r11 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                scramblingIdentity_r11 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                scramblingIdentity2_r11 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
            }
        }
    }

    // DRB-CountMSB-Info ::= SEQUENCE { drb-Identity DRB-Identity, countMSB-Uplink INTEGER (0..33554431), countMSB-Downlink INTEGER (0..33554431) }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeDRB_CountMSB_Info
    {
        public IeDRB_Identity drb_Identity { get; internal set; }
        public uint countMSB_Uplink { get; internal set; }
        public uint countMSB_Downlink { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            drb_Identity = new IeDRB_Identity();
            drb_Identity.Decode(frame, cursor, context);
            countMSB_Uplink = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 25);
            countMSB_Downlink = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 25);
        }
    }

    // DRB-CountInfo ::= SEQUENCE { drb-Identity DRB-Identity, count-Uplink INTEGER (0..4294967295), count-Downlink INTEGER (0..4294967295) }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeDRB_CountInfo
    {
        public IeDRB_Identity drb_Identity { get; internal set; }
        public uint count_Uplink { get; internal set; }
        public uint count_Downlink { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            drb_Identity = new IeDRB_Identity();
            drb_Identity.Decode(frame, cursor, context);
            count_Uplink = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            count_Downlink = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }

    // DeltaFList-PUCCH ::= SEQUENCE { deltaF-PUCCH-Format1 ENUMERATED {deltaF-2, deltaF0, deltaF2}, deltaF-PUCCH-Format1b ENUMERATED {deltaF1, deltaF3, deltaF5},
    // deltaF-PUCCH-Format2 ENUMERATED {deltaF-2, deltaF0, deltaF1, deltaF2}, deltaF-PUCCH-Format2a/2b ENUMERATED {deltaF-2, deltaF0, deltaF2} }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeDeltaFList_PUCCH
    {
        public byte deltaF_PUCCH_Format1 { get; internal set; }
        public byte deltaF_PUCCH_Format1b { get; internal set; }
        public byte deltaF_PUCCH_Format2 { get; internal set; }
        public byte deltaF_PUCCH_Format2a { get; internal set; }
        public byte deltaF_PUCCH_Format2b { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            deltaF_PUCCH_Format1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            deltaF_PUCCH_Format1b = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            deltaF_PUCCH_Format2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            deltaF_PUCCH_Format2a = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            deltaF_PUCCH_Format2b = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }

    // EPDCCH-Config-r11 ::= SEQUENCE { config-r11 CHOICE { release NULL, setup SEQUENCE { subframePatternConfig-r11 CHOICE { release NULL,
    // setup SEQUENCE { subframePattern-r11 MeasSubframePattern-r10 } } OPTIONAL, startSymbol-r11 INTEGER (1..4) OPTIONAL,
    // setConfigToReleaseList-r11 EPDCCH-SetConfigToReleaseList-r11 OPTIONAL, setConfigToAddModList-r11 EPDCCH-SetConfigToAddModList-r11 OPTIONAL } } }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeEPDCCH_Config_r11
    {
        public byte _choice_2 { get; internal set; }
        public IeDummyIE Optionalrelease { get; internal set; }
        public IeEPDCCH_Config_r11.Tagsetup Optionalsetup { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    Optionalrelease = new IeDummyIE();
                    break;
                case 1:
                    Optionalsetup = new IeEPDCCH_Config_r11.Tagsetup();
                    Optionalsetup.Decode(frame, cursor, context);
                    break;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagsetup
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public IeEPDCCH_Config_r11.Tagsetup.TagsubframePatternConfig_r11 OptionalsubframePatternConfig_r11 { get; internal set; }
            public byte? OptionalstartSymbol_r11 { get; internal set; }
            public IeEPDCCH_SetConfigToReleaseList_r11 OptionalsetConfigToReleaseList_r11 { get; internal set; }
            public IeEPDCCH_SetConfigToAddModList_r11 OptionalsetConfigToAddModList_r11 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                __BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
                BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    OptionalsubframePatternConfig_r11 = new IeEPDCCH_Config_r11.Tagsetup.TagsubframePatternConfig_r11();
                    OptionalsubframePatternConfig_r11.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                {
                    OptionalstartSymbol_r11 = (byte)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + (1));
                }
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
                {
                    OptionalsetConfigToReleaseList_r11 = new IeEPDCCH_SetConfigToReleaseList_r11();
                    OptionalsetConfigToReleaseList_r11.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
                {
                    OptionalsetConfigToAddModList_r11 = new IeEPDCCH_SetConfigToAddModList_r11();
                    OptionalsetConfigToAddModList_r11.Decode(frame, cursor, context);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagsubframePatternConfig_r11
            {
                public byte _choice_4 { get; internal set; }
                public IeDummyIE Optionalrelease { get; internal set; }
                public IeMeasSubframePattern_r10 Optionalsetup_1subframePattern_r11 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    switch (_choice_4)
                    {
                        case 0:
                            Optionalrelease = new IeDummyIE();
                            break;
                        case 1:
                            Optionalsetup_1subframePattern_r11 = new IeMeasSubframePattern_r10();
                            Optionalsetup_1subframePattern_r11.Decode(frame, cursor, context);
                            break;
                    }
                }
            }
        }
    }

    // EPDCCH-SetConfig-r11 ::= SEQUENCE { setConfigId-r11, transmissionType-r11 ENUMERATED {localised, distributed}, resourceBlockAssignment-r11 SEQUENCE {
    // numberPRB-Pairs-r11 ENUMERATED {n2, n4, n8}, resourceBlockAssignment-r11 BIT STRING (SIZE(4..38)) }, dmrs-ScramblingSequenceInt-r11 INTEGER (0..503),
    // pucch-ResourceStartOffset-r11 INTEGER (0..2047), re-MappingQCL-ConfigId-r11 PDSCH-RE-MappingQCL-ConfigId-r11 OPTIONAL, ... }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeEPDCCH_SetConfig_r11
    {
        public byte ellipsis { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeEPDCCH_SetConfigId_r11 setConfigId_r11 { get; internal set; }
        public byte transmissionType_r11 { get; internal set; }
        public byte numberPRB_Pairs_r11 { get; internal set; }
        public ReadOnlyCollection<byte> _BitStringArray_resourceBlockAssignment_r11 { get; internal set; }
        public ushort dmrs_ScramblingSequenceInt_r11 { get; internal set; }
        public ushort pucch_ResourceStartOffset_r11 { get; internal set; }
        public IePDSCH_RE_MappingQCL_ConfigId_r11 Optionalre_MappingQCL_ConfigId_r11 { get; internal set; }
        public IeEPDCCH_SetConfig_r11.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            setConfigId_r11 = new IeEPDCCH_SetConfigId_r11();
            setConfigId_r11.Decode(frame, cursor, context);
            transmissionType_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            numberPRB_Pairs_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            int __size_BitStringArray_resourceBlockAssignment_r11 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 4;
            var ___BitStringArray_resourceBlockAssignment_r11 = new List<byte>(__size_BitStringArray_resourceBlockAssignment_r11);
            for (int i = 0; i < __size_BitStringArray_resourceBlockAssignment_r11 && i < 38; i++)
            {
                ___BitStringArray_resourceBlockAssignment_r11.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_resourceBlockAssignment_r11 = new ReadOnlyCollection<byte>(___BitStringArray_resourceBlockAssignment_r11);
            dmrs_ScramblingSequenceInt_r11 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
            pucch_ResourceStartOffset_r11 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalre_MappingQCL_ConfigId_r11 = new IePDSCH_RE_MappingQCL_ConfigId_r11();
                Optionalre_MappingQCL_ConfigId_r11.Decode(frame, cursor, context);
            }
            if (ellipsis == 1)
            {
                OptionalExtension = new IeEPDCCH_SetConfig_r11.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknown;
            }
        }
    }

    // FreqPriorityEUTRA-v9e0 ::= SEQUENCE { carrierFreq-v9e0 ARFCN-ValueEUTRA-v9e0 OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeFreqPriorityEUTRA_v9e0
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeARFCN_ValueEUTRA_v9e0 OptionalcarrierFreq_v9e0 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalcarrierFreq_v9e0 = new IeARFCN_ValueEUTRA_v9e0();
                OptionalcarrierFreq_v9e0.Decode(frame, cursor, context);
            }
        }
    }

    // IDC-Config-r11 ::= SEQUENCE { idc-Indication-r11 ENUMERATED {setup} OPTIONAL, autonomousDenialParameters-r11 SEQUENCE {
    // autonomousDenialSubframes-r11 ENUMERATED {n2, n5, n10, n15, n20, n30, spare2, spare1}, autonomousDenialValidity-r11 ENUMERATED {sf200, sf500, sf1000, sf2000, spare4..spare1} } OPTIONAL, ... }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeIDC_Config_r11
    {
        public byte ellipsis { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE Optionalidc_Indication_r11 { get; internal set; }
        public IeIDC_Config_r11.TagautonomousDenialParameters_r11 OptionalautonomousDenialParameters_r11 { get; internal set; }
        public IeIDC_Config_r11.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalidc_Indication_r11 = new IeDummyIE();
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalautonomousDenialParameters_r11 = new IeIDC_Config_r11.TagautonomousDenialParameters_r11();
                OptionalautonomousDenialParameters_r11.Decode(frame, cursor, context);
            }
            if (ellipsis == 1)
            {
                OptionalExtension = new IeIDC_Config_r11.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagautonomousDenialParameters_r11
        {
            public byte autonomousDenialSubframes_r11 { get; internal set; }
            public byte autonomousDenialValidity_r11 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                autonomousDenialSubframes_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                autonomousDenialValidity_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknown;
            }
        }
    }

    // IRAT-ParametersUTRA-TDD768 ::= SEQUENCE { supportedBandListUTRA-TDD768 SupportedBandListUTRA-TDD768 }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeIRAT_ParametersUTRA_TDD768
    {
        public IeSupportedBandListUTRA_TDD768 supportedBandListUTRA_TDD768 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            supportedBandListUTRA_TDD768 = new IeSupportedBandListUTRA_TDD768();
            supportedBandListUTRA_TDD768.Decode(frame, cursor, context);
        }
    }

    // IRAT-ParametersUTRA-v920 ::= SEQUENCE { e-RedirectionUTRA-r9 ENUMERATED {supported} }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeIRAT_ParametersUTRA_v920
    {
        public IeDummyIE e_RedirectionUTRA_r9 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            e_RedirectionUTRA_r9 = new IeDummyIE();
        }
    }

    // IRAT-ParametersUTRA-v9c0 ::= SEQUENCE { voiceOverPS-HS-UTRA-FDD-r9, voiceOverPS-HS-UTRA-TDD128-r9, srvcc-FromUTRA-FDD-ToUTRA-FDD-r9,
    // srvcc-FromUTRA-FDD-ToGERAN-r9, srvcc-FromUTRA-TDD128-ToUTRA-TDD128-r9, srvcc-FromUTRA-TDD128-ToGERAN-r9 (each ENUMERATED {supported} OPTIONAL) }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeIRAT_ParametersUTRA_v9c0
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE OptionalvoiceOverPS_HS_UTRA_FDD_r9 { get; internal set; }
        public IeDummyIE OptionalvoiceOverPS_HS_UTRA_TDD128_r9 { get; internal set; }
        public IeDummyIE Optionalsrvcc_FromUTRA_FDD_ToUTRA_FDD_r9 { get; internal set; }
        public IeDummyIE Optionalsrvcc_FromUTRA_FDD_ToGERAN_r9 { get; internal set; }
        public IeDummyIE Optionalsrvcc_FromUTRA_TDD128_ToUTRA_TDD128_r9 { get; internal set; }
        public IeDummyIE Optionalsrvcc_FromUTRA_TDD128_ToGERAN_r9 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalvoiceOverPS_HS_UTRA_FDD_r9 = new IeDummyIE();
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalvoiceOverPS_HS_UTRA_TDD128_r9 = new IeDummyIE();
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                Optionalsrvcc_FromUTRA_FDD_ToUTRA_FDD_r9 = new IeDummyIE();
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                Optionalsrvcc_FromUTRA_FDD_ToGERAN_r9 = new IeDummyIE();
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                Optionalsrvcc_FromUTRA_TDD128_ToUTRA_TDD128_r9 = new IeDummyIE();
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                Optionalsrvcc_FromUTRA_TDD128_ToGERAN_r9 = new IeDummyIE();
            }
        }
    }

    // IRAT-ParametersUTRA-v9h0 ::= SEQUENCE { mfbi-UTRA-r9 ENUMERATED {supported} }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeIRAT_ParametersUTRA_v9h0
    {
        public IeDummyIE mfbi_UTRA_r9 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            mfbi_UTRA_r9 = new IeDummyIE();
        }
    }

    // IRAT-ParametersCDMA2000-v1130 ::= SEQUENCE { cdma2000-NW-Sharing-r11 ENUMERATED {supported} OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeIRAT_ParametersCDMA2000_v1130
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE Optionalcdma2000_NW_Sharing_r11 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalcdma2000_NW_Sharing_r11 = new IeDummyIE();
            }
        }
    }

    // InDeviceCoexIndication-r11-IEs ::= SEQUENCE { affectedCarrierFreqList-r11 OPTIONAL, tdm-AssistanceInfo-r11 OPTIONAL,
    // lateNonCriticalExtension OCTET STRING OPTIONAL, nonCriticalExtension SEQUENCE {} OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeInDeviceCoexIndication_r11_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeAffectedCarrierFreqList_r11 OptionalaffectedCarrierFreqList_r11 { get; internal set; }
        public IeTDM_AssistanceInfo_r11 Optionaltdm_AssistanceInfo_r11 { get; internal set; }
        public IeInDeviceCoexIndication_r11_IEs.TaglateNonCriticalExtension OptionallateNonCriticalExtension { get; internal set; }
        public IeInDeviceCoexIndication_r11_IEs.TagnonCriticalExtension OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalaffectedCarrierFreqList_r11 = new IeAffectedCarrierFreqList_r11();
                OptionalaffectedCarrierFreqList_r11.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionaltdm_AssistanceInfo_r11 = new IeTDM_AssistanceInfo_r11();
                Optionaltdm_AssistanceInfo_r11.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                OptionallateNonCriticalExtension = new IeInDeviceCoexIndication_r11_IEs.TaglateNonCriticalExtension();
                OptionallateNonCriticalExtension.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                OptionalnonCriticalExtension = new IeInDeviceCoexIndication_r11_IEs.TagnonCriticalExtension();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TaglateNonCriticalExtension
        {
            public IeAsn1PerDynamicOctetString lateNonCriticalExtension { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                lateNonCriticalExtension = new IeAsn1PerDynamicOctetString();
                lateNonCriticalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagnonCriticalExtension
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }

    // IntraFreqNeighCellInfo ::= SEQUENCE { physCellId PhysCellId, q-OffsetCell Q-OffsetRange, ... }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeIntraFreqNeighCellInfo
    {
        public byte ellipsis { get; internal set; }
        public IePhysCellId physCellId { get; internal set; }
        public Q_OffsetRange q_OffsetCell { get; internal set; }
        public IeIntraFreqNeighCellInfo.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            physCellId = new IePhysCellId();
            physCellId.Decode(frame, cursor, context);
            q_OffsetCell = (Q_OffsetRange)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            if (ellipsis == 1)
            {
                OptionalExtension = new IeIntraFreqNeighCellInfo.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknown;
            }
        }
    }

    // InterFreqNeighCellInfo ::= SEQUENCE { physCellId PhysCellId, q-OffsetCell Q-OffsetRange }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeInterFreqNeighCellInfo
    {
        public IePhysCellId physCellId { get; internal set; }
        public Q_OffsetRange q_OffsetCell { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            physCellId = new IePhysCellId();
            physCellId.Decode(frame, cursor, context);
            q_OffsetCell = (Q_OffsetRange)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        }
    }

    // InterFreqCarrierFreqInfo ::= SEQUENCE { dl-CarrierFreq, q-RxLevMin, p-Max OPTIONAL, t-ReselectionEUTRA, t-ReselectionEUTRA-SF OPTIONAL, threshX-High, threshX-Low,
    // allowedMeasBandwidth, presenceAntennaPort1, cellReselectionPriority OPTIONAL, neighCellConfig, q-OffsetFreq Q-OffsetRange DEFAULT dB0,
    // interFreqNeighCellList OPTIONAL, interFreqBlackCellList OPTIONAL, ..., [[ q-QualMin-r9 OPTIONAL, threshX-Q-r9 SEQUENCE {...} OPTIONAL ]], [[ q-QualMinWB-r11 OPTIONAL ]] }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeInterFreqCarrierFreqInfo
    {
        public byte ellipsis { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeARFCN_ValueEUTRA dl_CarrierFreq { get; internal set; }
        public IeQ_RxLevMin q_RxLevMin { get; internal set; }
        public IeP_Max Optionalp_Max { get; internal set; }
        public IeT_Reselection t_ReselectionEUTRA { get; internal set; }
        public IeSpeedStateScaleFactors Optionalt_ReselectionEUTRA_SF { get; internal set; }
        public IeReselectionThreshold threshX_High { get; internal set; }
        public IeReselectionThreshold threshX_Low { get; internal set; }
        public AllowedMeasBandwidth allowedMeasBandwidth { get; internal set; }
        public bool presenceAntennaPort1 { get; internal set; }
        public IeCellReselectionPriority OptionalcellReselectionPriority { get; internal set; }
        public IeNeighCellConfig neighCellConfig { get; internal set; }
        public Q_OffsetRange? Optionalq_OffsetFreq { get; internal set; }
        public IeInterFreqNeighCellList OptionalinterFreqNeighCellList { get; internal set; }
        public IeInterFreqBlackCellList OptionalinterFreqBlackCellList { get; internal set; }
        public IeInterFreqCarrierFreqInfo.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            dl_CarrierFreq = new IeARFCN_ValueEUTRA();
            dl_CarrierFreq.Decode(frame, cursor, context);
            q_RxLevMin = new IeQ_RxLevMin();
            q_RxLevMin.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalp_Max = new IeP_Max();
                Optionalp_Max.Decode(frame, cursor, context);
            }
            t_ReselectionEUTRA = new IeT_Reselection();
            t_ReselectionEUTRA.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionalt_ReselectionEUTRA_SF = new IeSpeedStateScaleFactors();
                Optionalt_ReselectionEUTRA_SF.Decode(frame, cursor, context);
            }
            threshX_High = new IeReselectionThreshold();
            threshX_High.Decode(frame, cursor, context);
            threshX_Low = new IeReselectionThreshold();
            threshX_Low.Decode(frame, cursor, context);
            allowedMeasBandwidth = (AllowedMeasBandwidth)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            presenceAntennaPort1 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) != 0;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                OptionalcellReselectionPriority = new IeCellReselectionPriority();
                OptionalcellReselectionPriority.Decode(frame, cursor, context);
            }
            neighCellConfig = new IeNeighCellConfig();
            neighCellConfig.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                Optionalq_OffsetFreq = (Q_OffsetRange)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                OptionalinterFreqNeighCellList = new IeInterFreqNeighCellList();
                OptionalinterFreqNeighCellList.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                OptionalinterFreqBlackCellList = new IeInterFreqBlackCellList();
                OptionalinterFreqBlackCellList.Decode(frame, cursor, context);
            }
            if (ellipsis == 1)
            {
                OptionalExtension = new IeInterFreqCarrierFreqInfo.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeInterFreqCarrierFreqInfo.TagExtension.TagVersionBlock1 OptionalVersionBlock1 { get; internal set; }
            public IeInterFreqCarrierFreqInfo.TagExtension.TagVersionBlock2 OptionalVersionBlock2 { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    OptionalVersionBlock1 = new IeInterFreqCarrierFreqInfo.TagExtension.TagVersionBlock1();
                    OptionalVersionBlock1.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1))
                {
                    OptionalVersionBlock2 = new IeInterFreqCarrierFreqInfo.TagExtension.TagVersionBlock2();
                    OptionalVersionBlock2.Decode(frame, cursor, context);
                }
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 2);
                UnknownExtensionAddition = unknown;
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagVersionBlock1
            {
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get; internal set; }
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
                public IeQ_QualMin_r9 Optionalq_QualMin_r9 { get; internal set; }
                public IeInterFreqCarrierFreqInfo.TagExtension.TagVersionBlock1.TagthreshX_Q_r9 OptionalthreshX_Q_r9 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var length = new IeAsn1PerSemiConstrainedWholeNumber();
                    length.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = length;
                    cursor.PushBitLimit(8 * (int)ExtensionFieldLength0.value);
                    try
                    {
                        var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                        BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            Optionalq_QualMin_r9 = new IeQ_QualMin_r9();
                            Optionalq_QualMin_r9.Decode(frame, cursor, context);
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                        {
                            OptionalthreshX_Q_r9 = new IeInterFreqCarrierFreqInfo.TagExtension.TagVersionBlock1.TagthreshX_Q_r9();
                            OptionalthreshX_Q_r9.Decode(frame, cursor, context);
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public partial class TagthreshX_Q_r9
                {
                    public IeReselectionThresholdQ_r9 threshX_HighQ_r9 { get; internal set; }
                    public IeReselectionThresholdQ_r9 threshX_LowQ_r9 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        threshX_HighQ_r9 = new IeReselectionThresholdQ_r9();
                        threshX_HighQ_r9.Decode(frame, cursor, context);
                        threshX_LowQ_r9 = new IeReselectionThresholdQ_r9();
                        threshX_LowQ_r9.Decode(frame, cursor, context);
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagVersionBlock2
            {
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get; internal set; }
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
                public IeQ_QualMin_r9 Optionalq_QualMinWB_r11 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var length = new IeAsn1PerSemiConstrainedWholeNumber();
                    length.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = length;
                    cursor.PushBitLimit(8 * (int)ExtensionFieldLength0.value);
                    try
                    {
                        var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            Optionalq_QualMinWB_r11 = new IeQ_QualMin_r9();
                            Optionalq_QualMinWB_r11.Decode(frame, cursor, context);
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }

    // MBMS-SAI-InterFreq-r11 ::= SEQUENCE { dl-CarrierFreq-r11 ARFCN-ValueEUTRA, mbms-SAI-List-r11 MBMS-SAI-List-r11 }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMBMS_SAI_InterFreq_r11
    {
        public IeARFCN_ValueEUTRA dl_CarrierFreq_r11 { get; internal set; }
        public IeMBMS_SAI_List_r11 mbms_SAI_List_r11 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            dl_CarrierFreq_r11 = new IeARFCN_ValueEUTRA();
            dl_CarrierFreq_r11.Decode(frame, cursor, context);
            mbms_SAI_List_r11 = new IeMBMS_SAI_List_r11();
            mbms_SAI_List_r11.Decode(frame, cursor, context);
        }
    }

    // MBSFN-AreaInfo-r9 ::= SEQUENCE { mbsfn-AreaId-r9 INTEGER (0..255), non-MBSFNregionLength ENUMERATED {s1, s2}, notificationIndicator-r9 INTEGER (0..7),
    // mcch-Config-r9 SEQUENCE { mcch-RepetitionPeriod-r9 ENUMERATED {rf32, rf64, rf128, rf256}, mcch-Offset-r9 INTEGER (0..10),
    // mcch-ModificationPeriod-r9 ENUMERATED {rf512, rf1024}, sf-AllocInfo-r9 BIT STRING (SIZE(6)), signallingMCS-r9 ENUMERATED {n2, n7, n13, n19} }, ... }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMBSFN_AreaInfo_r9
    {
        public byte ellipsis { get; internal set; }
        public byte mbsfn_AreaId_r9 { get; internal set; }
        public byte non_MBSFNregionLength { get; internal set; }
        public byte notificationIndicator_r9 { get; internal set; }
        public byte mcch_RepetitionPeriod_r9 { get; internal set; }
        public byte mcch_Offset_r9 { get; internal set; }
        public byte mcch_ModificationPeriod_r9 { get; internal set; }
        public ReadOnlyCollection<byte> _BitStringArray_sf_AllocInfo_r9 { get; internal set; }
        public byte signallingMCS_r9 { get; internal set; }
        public IeMBSFN_AreaInfo_r9.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            mbsfn_AreaId_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            non_MBSFNregionLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            notificationIndicator_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            mcch_RepetitionPeriod_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            mcch_Offset_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            mcch_ModificationPeriod_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var ___BitStringArray_sf_AllocInfo_r9 = new List<byte>(6);
            for (int i = 0; i < 6; i++)
            {
                ___BitStringArray_sf_AllocInfo_r9.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_sf_AllocInfo_r9 = new ReadOnlyCollection<byte>(___BitStringArray_sf_AllocInfo_r9);
            signallingMCS_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (ellipsis == 1)
            {
                OptionalExtension = new IeMBSFN_AreaInfo_r9.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknown;
            }
        }
    }

    // MBSFN-SubframeConfig ::= SEQUENCE { radioframeAllocationPeriod ENUMERATED {n1, n2, n4, n8, n16, n32}, radioframeAllocationOffset INTEGER (0..7),
    // subframeAllocation CHOICE { oneFrame BIT STRING (SIZE(6)), fourFrames BIT STRING (SIZE(24)) } }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMBSFN_SubframeConfig
    {
        public byte radioframeAllocationPeriod { get; internal set; }
        public byte radioframeAllocationOffset { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public IeMBSFN_SubframeConfig.TagoneFrame OptionaloneFrame { get; internal set; }
        public IeMBSFN_SubframeConfig.TagfourFrames OptionalfourFrames { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            radioframeAllocationPeriod = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            radioframeAllocationOffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    OptionaloneFrame = new IeMBSFN_SubframeConfig.TagoneFrame();
                    OptionaloneFrame.Decode(frame, cursor, context);
                    break;
                case 1:
                    OptionalfourFrames = new IeMBSFN_SubframeConfig.TagfourFrames();
                    OptionalfourFrames.Decode(frame, cursor, context);
                    break;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagoneFrame
        {
            public ReadOnlyCollection<byte> _BitStringArray_oneFrame { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var ___BitStringArray_oneFrame = new List<byte>(6);
                for (int i = 0; i < 6; i++)
                {
                    ___BitStringArray_oneFrame.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                _BitStringArray_oneFrame = new ReadOnlyCollection<byte>(___BitStringArray_oneFrame);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagfourFrames
        {
            public ReadOnlyCollection<byte> _BitStringArray_fourFrames { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var ___BitStringArray_fourFrames = new List<byte>(24);
                for (int i = 0; i < 24; i++)
                {
                    ___BitStringArray_fourFrames.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                _BitStringArray_fourFrames = new ReadOnlyCollection<byte>(___BitStringArray_fourFrames);
            }
        }
    }

    // MeasResult2EUTRA-v9e0 ::= SEQUENCE { carrierFreq-v9e0 ARFCN-ValueEUTRA-v9e0 OPTIONAL -- Cond N-EARFCN-max }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMeasResult2EUTRA_v9e0
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeARFCN_ValueEUTRA_v9e0 OptionalcarrierFreq_v9e0 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalcarrierFreq_v9e0 = new IeARFCN_ValueEUTRA_v9e0();
                OptionalcarrierFreq_v9e0.Decode(frame, cursor, context);
            }
        }
    }

    // MobilityFromEUTRACommand-r9-IEs ::= SEQUENCE { cs-FallbackIndicator BOOLEAN, purpose CHOICE { handover Handover, cellChangeOrder CellChangeOrder,
    // e-CSFB-r9 E-CSFB-r9, ... }, nonCriticalExtension MobilityFromEUTRACommand-v930-IEs OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMobilityFromEUTRACommand_r9_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public bool cs_FallbackIndicator { get; internal set; }
        public byte choiceEllipsis { get; internal set; }
        public IeMobilityFromEUTRACommand_r9_IEs.TagNormalScope OptionalNormalScope { get; internal set; }
        public IeMobilityFromEUTRACommand_r9_IEs.TagExtendedScope OptionalExtendedScope { get; internal set; }
        public IeMobilityFromEUTRACommand_v930_IEs OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            cs_FallbackIndicator = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) != 0;
            choiceEllipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (choiceEllipsis == 0)
            {
                var n = new IeMobilityFromEUTRACommand_r9_IEs.TagNormalScope();
                n.Decode(frame, cursor, context);
                OptionalNormalScope = n;
            }
            else
            {
                var x = new IeMobilityFromEUTRACommand_r9_IEs.TagExtendedScope();
                x.Decode(frame, cursor, context);
                OptionalExtendedScope = x;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalnonCriticalExtension = new IeMobilityFromEUTRACommand_v930_IEs();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagNormalScope
        {
            public byte _choice_2 { get; internal set; }
            public IeHandover Optionalhandover { get; internal set; }
            public IeCellChangeOrder OptionalcellChangeOrder { get; internal set; }
            public IeE_CSFB_r9 Optionale_CSFB_r9 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                switch (_choice_2)
                {
                    case 0:
                        Optionalhandover = new IeHandover();
                        Optionalhandover.Decode(frame, cursor, context);
                        break;
                    case 1:
                        OptionalcellChangeOrder = new IeCellChangeOrder();
                        OptionalcellChangeOrder.Decode(frame, cursor, context);
                        break;
                    case 2:
                        Optionale_CSFB_r9 = new IeE_CSFB_r9();
                        Optionale_CSFB_r9.Decode(frame, cursor, context);
                        break;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtendedScope
        {
            public byte _choice_3 { get; internal set; }
            public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // An alternative added after the root: its index (a normally small number) and its open type.
                _choice_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                var length = new IeAsn1PerSemiConstrainedWholeNumber();
                length.Decode(frame, cursor, context);
                NumberOfExtendedBytes = length;
                cursor.PushBitLimit(8 * (int)NumberOfExtendedBytes.value);
                cursor.PopBitLimit();
            }
        }
    }

    // MobilityFromEUTRACommand-v960-IEs ::= SEQUENCE { bandIndicator BandIndicatorGERAN OPTIONAL, nonCriticalExtension SEQUENCE {} OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMobilityFromEUTRACommand_v960_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public BandIndicatorGERAN? OptionalbandIndicator { get; internal set; }
        public IeMobilityFromEUTRACommand_v960_IEs.TagnonCriticalExtension OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalbandIndicator = (BandIndicatorGERAN)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalnonCriticalExtension = new IeMobilityFromEUTRACommand_v960_IEs.TagnonCriticalExtension();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagnonCriticalExtension
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }

    // MultiBandInfo-v9e0 ::= SEQUENCE { freqBandIndicator-v9e0 FreqBandIndicator-v9e0 OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMultiBandInfo_v9e0
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeFreqBandIndicator_v9e0 OptionalfreqBandIndicator_v9e0 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalfreqBandIndicator_v9e0 = new IeFreqBandIndicator_v9e0();
                OptionalfreqBandIndicator_v9e0.Decode(frame, cursor, context);
            }
        }
    }

    // NonContiguousUL-RA-WithinCC-r10 ::= SEQUENCE { nonContiguousUL-RA-WithinCC-Info-r10 ENUMERATED {supported} OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeNonContiguousUL_RA_WithinCC_r10
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE OptionalnonContiguousUL_RA_WithinCC_Info_r10 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalnonContiguousUL_RA_WithinCC_Info_r10 = new IeDummyIE();
            }
        }
    }

    // PCCH-Config ::= SEQUENCE { defaultPagingCycle ENUMERATED {rf32, rf64, rf128, rf256}, nB ENUMERATED {fourT, twoT, oneT, halfT, quarterT,
    // oneEighthT, oneSixteenthT, oneThirtySecondT} }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePCCH_Config
    {
        public byte defaultPagingCycle { get; internal set; }
        public byte nB { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            defaultPagingCycle = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            nB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }

    // PDSCH-ConfigDedicated ::= SEQUENCE { p-a ENUMERATED {dB-6, dB-4dot77, dB-3, dB-1dot77, dB0, dB1, dB2, dB3} }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePDSCH_ConfigDedicated
    {
        public byte p_a { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            p_a = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }

    // PLMN-Identity ::= SEQUENCE { mcc MCC OPTIONAL, mnc MNC } (MCC stands under the name GALSAREN in this part)
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePLMN_Identity
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeGALSAREN Optionalmcc { get; internal set; }
        public IeMNC mnc { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalmcc = new IeGALSAREN();
                Optionalmcc.Decode(frame, cursor, context);
            }
            mnc = new IeMNC();
            mnc.Decode(frame, cursor, context);
        }
    }

    // PMCH-Config-r9 ::= SEQUENCE { sf-AllocEnd-r9 INTEGER (0..1535), dataMCS-r9 INTEGER (0..28),
    // mch-SchedulingPeriod-r9 ENUMERATED {rf8, rf16, rf32, rf64, rf128, rf256, rf512, rf1024}, ... }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePMCH_Config_r9
    {
        public byte ellipsis { get; internal set; }
        public ushort sf_AllocEnd_r9 { get; internal set; }
        public byte dataMCS_r9 { get; internal set; }
        public byte mch_SchedulingPeriod_r9 { get; internal set; }
        public IePMCH_Config_r9.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            sf_AllocEnd_r9 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
            dataMCS_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            mch_SchedulingPeriod_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (ellipsis == 1)
            {
                OptionalExtension = new IePMCH_Config_r9.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknown;
            }
        }
    }

    // PMCH-Info-r9 ::= SEQUENCE { pmch-Config-r9 PMCH-Config-r9, mbms-SessionInfoList-r9 MBMS-SessionInfoList-r9, ... }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePMCH_Info_r9
    {
        public byte ellipsis { get; internal set; }
        public IePMCH_Config_r9 pmch_Config_r9 { get; internal set; }
        public IeMBMS_SessionInfoList_r9 mbms_SessionInfoList_r9 { get; internal set; }
        public IePMCH_Info_r9.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            pmch_Config_r9 = new IePMCH_Config_r9();
            pmch_Config_r9.Decode(frame, cursor, context);
            mbms_SessionInfoList_r9 = new IeMBMS_SessionInfoList_r9();
            mbms_SessionInfoList_r9.Decode(frame, cursor, context);
            if (ellipsis == 1)
            {
                OptionalExtension = new IePMCH_Info_r9.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknown;
            }
        }
    }

    // PRACH-ConfigInfo ::= SEQUENCE { prach-ConfigIndex INTEGER (0..63), highSpeedFlag BOOLEAN, zeroCorrelationZoneConfig INTEGER (0..15),
    // prach-FreqOffset INTEGER (0..94) }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePRACH_ConfigInfo
    {
        public byte prach_ConfigIndex { get; internal set; }
        public byte highSpeedFlag { get; internal set; }
        public byte zeroCorrelationZoneConfig { get; internal set; }
        public byte prach_FreqOffset { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            prach_ConfigIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            highSpeedFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            zeroCorrelationZoneConfig = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            prach_FreqOffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        }
    }

    // PUCCH-ConfigDedicated-v1130 ::= SEQUENCE { n1PUCCH-AN-CS-v1130 CHOICE { release NULL, setup SEQUENCE { n1PUCCH-AN-CS-ListP1-r11
    // SEQUENCE (SIZE (2..4)) OF INTEGER (0..2047) } } OPTIONAL, nPUCCH-Param-r11 CHOICE { release NULL, setup SEQUENCE {
    // nPUCCH-Identity-r11 INTEGER (0..503), n1PUCCH-AN-r11 INTEGER (0..2047) } } OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePUCCH_ConfigDedicated_v1130
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IePUCCH_ConfigDedicated_v1130.Tagn1PUCCH_AN_CS_v1130 Optionaln1PUCCH_AN_CS_v1130 { get; internal set; }
        public IePUCCH_ConfigDedicated_v1130.TagnPUCCH_Param_r11 OptionalnPUCCH_Param_r11 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionaln1PUCCH_AN_CS_v1130 = new IePUCCH_ConfigDedicated_v1130.Tagn1PUCCH_AN_CS_v1130();
                Optionaln1PUCCH_AN_CS_v1130.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalnPUCCH_Param_r11 = new IePUCCH_ConfigDedicated_v1130.TagnPUCCH_Param_r11();
                OptionalnPUCCH_Param_r11.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagn1PUCCH_AN_CS_v1130
        {
            public byte _choice_2 { get; internal set; }
            public IeDummyIE Optionalrelease { get; internal set; }
            public ReadOnlyCollection<ushort> Optionaln1PUCCH_AN_CS_ListP1_r11 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_2)
                {
                    case 0:
                        Optionalrelease = new IeDummyIE();
                        break;
                    case 1:
                    {
                        int __sizeOptionaln1PUCCH_AN_CS_ListP1_r11 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 2;
                        var __Optionaln1PUCCH_AN_CS_ListP1_r11 = new List<ushort>(Math.Min(__sizeOptionaln1PUCCH_AN_CS_ListP1_r11, 4));
                        for (int i = 0; i < 4 && i < __sizeOptionaln1PUCCH_AN_CS_ListP1_r11; i++)
                        {
                            __Optionaln1PUCCH_AN_CS_ListP1_r11.Add((ushort)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11) + (0)));
                        }
                        Optionaln1PUCCH_AN_CS_ListP1_r11 = new ReadOnlyCollection<ushort>(__Optionaln1PUCCH_AN_CS_ListP1_r11);
                        break;
                    }
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagnPUCCH_Param_r11
        {
            public byte _choice_2 { get; internal set; }
            public IeDummyIE Optionalrelease { get; internal set; }
            public IePUCCH_ConfigDedicated_v1130.TagnPUCCH_Param_r11.Tagsetup Optionalsetup { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_2)
                {
                    case 0:
                        Optionalrelease = new IeDummyIE();
                        break;
                    case 1:
                        Optionalsetup = new IePUCCH_ConfigDedicated_v1130.TagnPUCCH_Param_r11.Tagsetup();
                        Optionalsetup.Decode(frame, cursor, context);
                        break;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class Tagsetup
            {
                public ushort nPUCCH_Identity_r11 { get; internal set; }
                public ushort n1PUCCH_AN_r11 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    nPUCCH_Identity_r11 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                    n1PUCCH_AN_r11 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                }
            }
        }
    }

    // UL-ReferenceSignalsPUSCH ::= SEQUENCE { groupHoppingEnabled BOOLEAN, groupAssignmentPUSCH INTEGER (0..29), sequenceHoppingEnabled BOOLEAN, cyclicShift INTEGER (0..7) }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUL_ReferenceSignalsPUSCH
    {
        public byte groupHoppingEnabled { get; internal set; }
        public byte groupAssignmentPUSCH { get; internal set; }
        public byte sequenceHoppingEnabled { get; internal set; }
        public byte cyclicShift { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            groupHoppingEnabled = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            groupAssignmentPUSCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            sequenceHoppingEnabled = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            cyclicShift = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }

    // PUSCH-ConfigCommon ::= SEQUENCE { pusch-ConfigBasic SEQUENCE { n-SB INTEGER (1..4), hoppingMode ENUMERATED {interSubFrame, intraAndInterSubFrame},
    // pusch-HoppingOffset INTEGER (0..98), enable64QAM BOOLEAN }, ul-ReferenceSignalsPUSCH UL-ReferenceSignalsPUSCH }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePUSCH_ConfigCommon
    {
        public IePUSCH_ConfigCommon.Tagpusch_ConfigBasic pusch_ConfigBasic { get; internal set; }
        public IeUL_ReferenceSignalsPUSCH ul_ReferenceSignalsPUSCH { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            pusch_ConfigBasic = new IePUSCH_ConfigCommon.Tagpusch_ConfigBasic();
            pusch_ConfigBasic.Decode(frame, cursor, context);
            ul_ReferenceSignalsPUSCH = new IeUL_ReferenceSignalsPUSCH();
            ul_ReferenceSignalsPUSCH.Decode(frame, cursor, context);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagpusch_ConfigBasic
        {
            public byte n_SB { get; internal set; }
            public byte hoppingMode { get; internal set; }
            public byte pusch_HoppingOffset { get; internal set; }
            public byte enable64QAM { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                n_SB = (byte)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + (1));
                hoppingMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                pusch_HoppingOffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                enable64QAM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
    }

    // PUSCH-ConfigDedicated ::= SEQUENCE { betaOffset-ACK-Index, betaOffset-RI-Index, betaOffset-CQI-Index INTEGER (0..15) }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePUSCH_ConfigDedicated
    {
        public byte betaOffset_ACK_Index { get; internal set; }
        public byte betaOffset_RI_Index { get; internal set; }
        public byte betaOffset_CQI_Index { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            betaOffset_ACK_Index = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            betaOffset_RI_Index = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            betaOffset_CQI_Index = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }

    // PUSCH-ConfigDedicated-v1020 ::= SEQUENCE { betaOffsetMC-r10 SEQUENCE { betaOffset-ACK/RI/CQI-Index-MC-r10 INTEGER (0..15) } OPTIONAL,
    // groupHoppingDisabled-r10 ENUMERATED {true} OPTIONAL, dmrs-WithOCC-Activated-r10 ENUMERATED {true} OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePUSCH_ConfigDedicated_v1020
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IePUSCH_ConfigDedicated_v1020.TagbetaOffsetMC_r10 OptionalbetaOffsetMC_r10 { get; internal set; }
        public IeDummyIE OptionalgroupHoppingDisabled_r10 { get; internal set; }
        public IeDummyIE Optionaldmrs_WithOCC_Activated_r10 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalbetaOffsetMC_r10 = new IePUSCH_ConfigDedicated_v1020.TagbetaOffsetMC_r10();
                OptionalbetaOffsetMC_r10.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalgroupHoppingDisabled_r10 = new IeDummyIE();
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                Optionaldmrs_WithOCC_Activated_r10 = new IeDummyIE();
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagbetaOffsetMC_r10
        {
            public byte betaOffset_ACK_Index_MC_r10 { get; internal set; }
            public byte betaOffset_RI_Index_MC_r10 { get; internal set; }
            public byte betaOffset_CQI_Index_MC_r10 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                betaOffset_ACK_Index_MC_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                betaOffset_RI_Index_MC_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                betaOffset_CQI_Index_MC_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }
    }

    // PUSCH-ConfigDedicated-v1130 ::= SEQUENCE { pusch-DMRS-r11 CHOICE { release NULL, setup SEQUENCE { nPUSCH-Identity-r11 INTEGER (0..509),
    // nDMRS-CSH-Identity-r11 INTEGER (0..509) } } }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePUSCH_ConfigDedicated_v1130
    {
        public byte _choice_2 { get; internal set; }
        public IeDummyIE Optionalrelease { get; internal set; }
        public IePUSCH_ConfigDedicated_v1130.Tagsetup Optionalsetup { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    Optionalrelease = new IeDummyIE();
                    break;
                case 1:
                    Optionalsetup = new IePUSCH_ConfigDedicated_v1130.Tagsetup();
                    Optionalsetup.Decode(frame, cursor, context);
                    break;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagsetup
        {
            public ushort nPUSCH_Identity_r11 { get; internal set; }
            public ushort nDMRS_CSH_Identity_r11 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                nPUSCH_Identity_r11 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                nDMRS_CSH_Identity_r11 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
            }
        }
    }

    // Paging-v890-IEs ::= SEQUENCE { lateNonCriticalExtension OCTET STRING OPTIONAL, nonCriticalExtension Paging-v920-IEs OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePaging_v890_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IePaging_v890_IEs.TaglateNonCriticalExtension OptionallateNonCriticalExtension { get; internal set; }
        public IePaging_v920_IEs OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionallateNonCriticalExtension = new IePaging_v890_IEs.TaglateNonCriticalExtension();
                OptionallateNonCriticalExtension.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalnonCriticalExtension = new IePaging_v920_IEs();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TaglateNonCriticalExtension
        {
            public IeAsn1PerDynamicOctetString lateNonCriticalExtension { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                lateNonCriticalExtension = new IeAsn1PerDynamicOctetString();
                lateNonCriticalExtension.Decode(frame, cursor, context);
            }
        }
    }

    // PhysCellIdRange ::= SEQUENCE { start PhysCellId, range ENUMERATED {n4, n8, n12, n16, n24, n32, n48, n64, n84, n96, n128, n168, n252, n504, spare2, spare1} OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePhysCellIdRange
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IePhysCellId start { get; internal set; }
        public IePhysCellIdRange.Tagrange_ Optionalrange_ { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            start = new IePhysCellId();
            start.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalrange_ = new IePhysCellIdRange.Tagrange_();
                Optionalrange_.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagrange_
        {
            public byte range_ { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                range_ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }
    }

    // PowerPrefIndicationConfig-r11 ::= CHOICE { release NULL, setup SEQUENCE { powerPrefIndicationTimer-r11 ENUMERATED {s0, s0dot5, s1, s2, s5, s10,
    // s20, s30, s60, s90, s120, s300, s600, spare3, spare2, spare1} } }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePowerPrefIndicationConfig_r11
    {
        public byte _choice_2 { get; internal set; }
        public IeDummyIE Optionalrelease { get; internal set; }
        public byte? OptionalpowerPrefIndicationTimer_r11 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    Optionalrelease = new IeDummyIE();
                    break;
                case 1:
                    OptionalpowerPrefIndicationTimer_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    break;
            }
        }
    }

    // PowerRampingParameters ::= SEQUENCE { powerRampingStep ENUMERATED {dB0, dB2, dB4, dB6}, preambleInitialReceivedTargetPower ENUMERATED {dBm-120..dBm-90} }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePowerRampingParameters
    {
        public byte powerRampingStep { get; internal set; }
        public byte preambleInitialReceivedTargetPower { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            powerRampingStep = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            preambleInitialReceivedTargetPower = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }

    // PreRegistrationInfoHRPD ::= SEQUENCE { preRegistrationAllowed BOOLEAN, preRegistrationZoneId PreRegistrationZoneIdHRPD OPTIONAL,
    // secondaryPreRegistrationZoneIdList SecondaryPreRegistrationZoneIdListHRPD OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePreRegistrationInfoHRPD
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public bool preRegistrationAllowed { get; internal set; }
        public IePreRegistrationZoneIdHRPD OptionalpreRegistrationZoneId { get; internal set; }
        public IeSecondaryPreRegistrationZoneIdListHRPD OptionalsecondaryPreRegistrationZoneIdList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            preRegistrationAllowed = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) != 0;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalpreRegistrationZoneId = new IePreRegistrationZoneIdHRPD();
                OptionalpreRegistrationZoneId.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalsecondaryPreRegistrationZoneIdList = new IeSecondaryPreRegistrationZoneIdListHRPD();
                OptionalsecondaryPreRegistrationZoneIdList.Decode(frame, cursor, context);
            }
        }
    }

    // QuantityConfigEUTRA ::= SEQUENCE { filterCoefficientRSRP FilterCoefficient DEFAULT fc4, filterCoefficientRSRQ FilterCoefficient DEFAULT fc4 }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeQuantityConfigEUTRA
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte? OptionalextensionBit0 { get; internal set; }
        public FilterCoefficient? OptionalfilterCoefficientRSRP { get; internal set; }
        public IeAsn1PerSemiConstrainedWholeNumber OptionalfilterCoefficientRSRPExtension { get; internal set; }
        public byte? OptionalextensionBit1 { get; internal set; }
        public FilterCoefficient? OptionalfilterCoefficientRSRQ { get; internal set; }
        public IeAsn1PerSemiConstrainedWholeNumber OptionalfilterCoefficientRSRQExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalextensionBit0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (OptionalextensionBit0 == 0)
                {
                    OptionalfilterCoefficientRSRP = (FilterCoefficient)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
                else
                {
                    OptionalfilterCoefficientRSRPExtension = new IeAsn1PerSemiConstrainedWholeNumber();
                    OptionalfilterCoefficientRSRPExtension.Decode(frame, cursor, context);
                }
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalextensionBit1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (OptionalextensionBit1 == 0)
                {
                    OptionalfilterCoefficientRSRQ = (FilterCoefficient)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
                else
                {
                    OptionalfilterCoefficientRSRQExtension = new IeAsn1PerSemiConstrainedWholeNumber();
                    OptionalfilterCoefficientRSRQExtension.Decode(frame, cursor, context);
                }
            }
        }
    }

    // QuantityConfigGERAN ::= SEQUENCE { measQuantityGERAN ENUMERATED {rssi}, filterCoefficient FilterCoefficient DEFAULT fc2 }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeQuantityConfigGERAN
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE measQuantityGERAN { get; internal set; }
        public byte? OptionalextensionBit0 { get; internal set; }
        public FilterCoefficient? OptionalfilterCoefficient { get; internal set; }
        public IeAsn1PerSemiConstrainedWholeNumber OptionalfilterCoefficientExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            measQuantityGERAN = new IeDummyIE();
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalextensionBit0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (OptionalextensionBit0 == 0)
                {
                    OptionalfilterCoefficient = (FilterCoefficient)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
                else
                {
                    OptionalfilterCoefficientExtension = new IeAsn1PerSemiConstrainedWholeNumber();
                    OptionalfilterCoefficientExtension.Decode(frame, cursor, context);
                }
            }
        }
    }

    // RACH-ConfigCommon ::= SEQUENCE { preambleInfo SEQUENCE { numberOfRA-Preambles ENUMERATED {n4..n64}, preamblesGroupAConfig SEQUENCE {
    // sizeOfRA-PreamblesGroupA ENUMERATED {n4..n60}, messageSizeGroupA ENUMERATED {b56, b144, b208, b256},
    // messagePowerOffsetGroupB ENUMERATED {minusinfinity, dB0, dB5, dB8, dB10, dB12, dB15, dB18}, ... } OPTIONAL },
    // powerRampingParameters PowerRampingParameters, ra-SupervisionInfo SEQUENCE { preambleTransMax PreambleTransMax,
    // ra-ResponseWindowSize ENUMERATED {sf2..sf10}, mac-ContentionResolutionTimer ENUMERATED {sf8..sf64} }, maxHARQ-Msg3Tx INTEGER (1..8), ... }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRACH_ConfigCommon
    {
        public byte ellipsis { get; internal set; }
        public IeRACH_ConfigCommon.TagpreambleInfo preambleInfo { get; internal set; }
        public IePowerRampingParameters powerRampingParameters { get; internal set; }
        public IeRACH_ConfigCommon.Tagra_SupervisionInfo ra_SupervisionInfo { get; internal set; }
        public byte maxHARQ_Msg3Tx { get; internal set; }
        public IeRACH_ConfigCommon.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            preambleInfo = new IeRACH_ConfigCommon.TagpreambleInfo();
            preambleInfo.Decode(frame, cursor, context);
            powerRampingParameters = new IePowerRampingParameters();
            powerRampingParameters.Decode(frame, cursor, context);
            ra_SupervisionInfo = new IeRACH_ConfigCommon.Tagra_SupervisionInfo();
            ra_SupervisionInfo.Decode(frame, cursor, context);
            maxHARQ_Msg3Tx = (byte)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + (1));
            if (ellipsis == 1)
            {
                OptionalExtension = new IeRACH_ConfigCommon.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagpreambleInfo
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public byte numberOfRA_Preambles { get; internal set; }
            public IeRACH_ConfigCommon.TagpreambleInfo.TagpreamblesGroupAConfig OptionalpreamblesGroupAConfig { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
                numberOfRA_Preambles = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    OptionalpreamblesGroupAConfig = new IeRACH_ConfigCommon.TagpreambleInfo.TagpreamblesGroupAConfig();
                    OptionalpreamblesGroupAConfig.Decode(frame, cursor, context);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagpreamblesGroupAConfig
            {
                public byte ellipsis { get; internal set; }
                public byte sizeOfRA_PreamblesGroupA { get; internal set; }
                public byte messageSizeGroupA { get; internal set; }
                public byte messagePowerOffsetGroupB { get; internal set; }
                public IeRACH_ConfigCommon.TagpreambleInfo.TagpreamblesGroupAConfig.TagExtension OptionalExtension { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    sizeOfRA_PreamblesGroupA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    messageSizeGroupA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    messagePowerOffsetGroupB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    if (ellipsis == 1)
                    {
                        OptionalExtension = new IeRACH_ConfigCommon.TagpreambleInfo.TagpreamblesGroupAConfig.TagExtension();
                        OptionalExtension.Decode(frame, cursor, context);
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public partial class TagExtension
                {
                    public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
                    public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                        length.Decode(frame, cursor, context);
                        BitmapLength = length;
                        var bitmap = new IeAsn1OptionalBitmap();
                        bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                        BitmapOfOptionalFlagsExtension = bitmap;
                        var unknown = new IeAsn1PerUnknownExtensionAddition();
                        unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                        UnknownExtensionAddition = unknown;
                    }
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagra_SupervisionInfo
        {
            public PreambleTransMax preambleTransMax { get; internal set; }
            public byte ra_ResponseWindowSize { get; internal set; }
            public byte mac_ContentionResolutionTimer { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                preambleTransMax = (PreambleTransMax)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                ra_ResponseWindowSize = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                mac_ContentionResolutionTimer = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknown;
            }
        }
    }

    // RF-Parameters ::= SEQUENCE { supportedBandListEUTRA SupportedBandListEUTRA }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRF_Parameters
    {
        public IeSupportedBandListEUTRA supportedBandListEUTRA { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            supportedBandListEUTRA = new IeSupportedBandListEUTRA();
            supportedBandListEUTRA.Decode(frame, cursor, context);
        }
    }

    // UL-AM-RLC ::= SEQUENCE { t-PollRetransmit T-PollRetransmit, pollPDU PollPDU, pollByte PollByte,
    // maxRetxThreshold ENUMERATED {t1, t2, t3, t4, t6, t8, t16, t32} }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUL_AM_RLC
    {
        public T_PollRetransmit t_PollRetransmit { get; internal set; }
        public PollPDU pollPDU { get; internal set; }
        public PollByte pollByte { get; internal set; }
        public byte maxRetxThreshold { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            t_PollRetransmit = (T_PollRetransmit)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            pollPDU = (PollPDU)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            pollByte = (PollByte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            maxRetxThreshold = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }

    // RLC-Config ::= CHOICE { am SEQUENCE { ul-AM-RLC, dl-AM-RLC }, um-Bi-Directional SEQUENCE { ul-UM-RLC, dl-UM-RLC },
    // um-Uni-Directional-UL SEQUENCE { ul-UM-RLC }, um-Uni-Directional-DL SEQUENCE { dl-UM-RLC }, ... }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRLC_Config
    {
        public byte choiceEllipsis { get; internal set; }
        public IeRLC_Config.TagNormalScope OptionalNormalScope { get; internal set; }
        public IeRLC_Config.TagExtendedScope OptionalExtendedScope { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            choiceEllipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (choiceEllipsis == 0)
            {
                var n = new IeRLC_Config.TagNormalScope();
                n.Decode(frame, cursor, context);
                OptionalNormalScope = n;
            }
            else
            {
                var x = new IeRLC_Config.TagExtendedScope();
                x.Decode(frame, cursor, context);
                OptionalExtendedScope = x;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagNormalScope
        {
            public byte _choice_2 { get; internal set; }
            public IeRLC_Config.TagNormalScope.Tagam Optionalam { get; internal set; }
            public IeRLC_Config.TagNormalScope.Tagum_Bi_Directional Optionalum_Bi_Directional { get; internal set; }
            public IeUL_UM_RLC Optionalum_Uni_Directional_ULul_UM_RLC { get; internal set; }
            public IeDL_UM_RLC Optionalum_Uni_Directional_DLdl_UM_RLC { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                switch (_choice_2)
                {
                    case 0:
                        Optionalam = new IeRLC_Config.TagNormalScope.Tagam();
                        Optionalam.Decode(frame, cursor, context);
                        break;
                    case 1:
                        Optionalum_Bi_Directional = new IeRLC_Config.TagNormalScope.Tagum_Bi_Directional();
                        Optionalum_Bi_Directional.Decode(frame, cursor, context);
                        break;
                    case 2:
                        Optionalum_Uni_Directional_ULul_UM_RLC = new IeUL_UM_RLC();
                        Optionalum_Uni_Directional_ULul_UM_RLC.Decode(frame, cursor, context);
                        break;
                    case 3:
                        Optionalum_Uni_Directional_DLdl_UM_RLC = new IeDL_UM_RLC();
                        Optionalum_Uni_Directional_DLdl_UM_RLC.Decode(frame, cursor, context);
                        break;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class Tagam
            {
                public IeUL_AM_RLC ul_AM_RLC { get; internal set; }
                public IeDL_AM_RLC dl_AM_RLC { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ul_AM_RLC = new IeUL_AM_RLC();
                    ul_AM_RLC.Decode(frame, cursor, context);
                    dl_AM_RLC = new IeDL_AM_RLC();
                    dl_AM_RLC.Decode(frame, cursor, context);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class Tagum_Bi_Directional
            {
                public IeUL_UM_RLC ul_UM_RLC { get; internal set; }
                public IeDL_UM_RLC dl_UM_RLC { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ul_UM_RLC = new IeUL_UM_RLC();
                    ul_UM_RLC.Decode(frame, cursor, context);
                    dl_UM_RLC = new IeDL_UM_RLC();
                    dl_UM_RLC.Decode(frame, cursor, context);
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtendedScope
        {
            public byte _choice_3 { get; internal set; }
            public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // An alternative added after the root: its index (a normally small number) and its open type.
                _choice_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                var length = new IeAsn1PerSemiConstrainedWholeNumber();
                length.Decode(frame, cursor, context);
                NumberOfExtendedBytes = length;
                cursor.PushBitLimit(8 * (int)NumberOfExtendedBytes.value);
                cursor.PopBitLimit();
            }
        }
    }

    // RLF-Report-r9 ::= SEQUENCE { measResultLastServCell-r9 SEQUENCE { rsrpResult-r9 RSRP-Range, rsrqResult-r9 RSRQ-Range OPTIONAL },
    // measResultNeighCells-r9 SEQUENCE { measResultListEUTRA-r9, measResultListUTRA-r9, measResultListGERAN-r9, measResultsCDMA2000-r9 (OPTIONAL) } OPTIONAL, ...,
    // [[ locationInfo-r10, failedPCellId-r10, reestablishmentCellId-r10, timeConnFailure-r10, connectionFailureType-r10, previousPCellId-r10 ]],
    // [[ failedPCellId-v1090 SEQUENCE { carrierFreq-v1090 } ]], [[ basicFields-r11, previousUTRA-CellId-r11, selectedUTRA-CellId-r11 ]] }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRLF_Report_r9
    {
        public byte ellipsis { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags1 { get; internal set; }
        public IeRSRP_Range rsrpResult_r9 { get; internal set; }
        public IeRSRQ_Range OptionalrsrqResult_r9 { get; internal set; }
        public IeRLF_Report_r9.TagmeasResultNeighCells_r9 OptionalmeasResultNeighCells_r9 { get; internal set; }
        public IeRLF_Report_r9.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            var __BitmapOfOptionalFlags1 = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags1.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags1 = __BitmapOfOptionalFlags1;
            rsrpResult_r9 = new IeRSRP_Range();
            rsrpResult_r9.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags1.BitFlagIsValidAndEnabled(0))
            {
                OptionalrsrqResult_r9 = new IeRSRQ_Range();
                OptionalrsrqResult_r9.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalmeasResultNeighCells_r9 = new IeRLF_Report_r9.TagmeasResultNeighCells_r9();
                OptionalmeasResultNeighCells_r9.Decode(frame, cursor, context);
            }
            if (ellipsis == 1)
            {
                OptionalExtension = new IeRLF_Report_r9.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagmeasResultNeighCells_r9
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public IeMeasResultList2EUTRA_r9 OptionalmeasResultListEUTRA_r9 { get; internal set; }
            public IeMeasResultList2UTRA_r9 OptionalmeasResultListUTRA_r9 { get; internal set; }
            public IeMeasResultListGERAN OptionalmeasResultListGERAN_r9 { get; internal set; }
            public IeMeasResultList2CDMA2000_r9 OptionalmeasResultsCDMA2000_r9 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                __BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
                BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    OptionalmeasResultListEUTRA_r9 = new IeMeasResultList2EUTRA_r9();
                    OptionalmeasResultListEUTRA_r9.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                {
                    OptionalmeasResultListUTRA_r9 = new IeMeasResultList2UTRA_r9();
                    OptionalmeasResultListUTRA_r9.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
                {
                    OptionalmeasResultListGERAN_r9 = new IeMeasResultListGERAN();
                    OptionalmeasResultListGERAN_r9.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
                {
                    OptionalmeasResultsCDMA2000_r9 = new IeMeasResultList2CDMA2000_r9();
                    OptionalmeasResultsCDMA2000_r9.Decode(frame, cursor, context);
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeRLF_Report_r9.TagExtension.TagVersionBlock2 OptionalVersionBlock2 { get; internal set; }
            public IeRLF_Report_r9.TagExtension.TagVersionBlock3 OptionalVersionBlock3 { get; internal set; }
            public IeRLF_Report_r9.TagExtension.TagVersionBlock4 OptionalVersionBlock4 { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    OptionalVersionBlock2 = new IeRLF_Report_r9.TagExtension.TagVersionBlock2();
                    OptionalVersionBlock2.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1))
                {
                    OptionalVersionBlock3 = new IeRLF_Report_r9.TagExtension.TagVersionBlock3();
                    OptionalVersionBlock3.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(2))
                {
                    OptionalVersionBlock4 = new IeRLF_Report_r9.TagExtension.TagVersionBlock4();
                    OptionalVersionBlock4.Decode(frame, cursor, context);
                }
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 3);
                UnknownExtensionAddition = unknown;
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagVersionBlock2
            {
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get; internal set; }
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
                public IeLocationInfo_r10 OptionallocationInfo_r10 { get; internal set; }
                public IeRLF_Report_r9.TagExtension.TagVersionBlock2.TagfailedPCellId_r10 OptionalfailedPCellId_r10 { get; internal set; }
                public IeCellGlobalIdEUTRA OptionalreestablishmentCellId_r10 { get; internal set; }
                public ushort? OptionaltimeConnFailure_r10 { get; internal set; }
                public IeRLF_Report_r9.TagExtension.TagVersionBlock2.TagconnectionFailureType_r10 OptionalconnectionFailureType_r10 { get; internal set; }
                public IeCellGlobalIdEUTRA OptionalpreviousPCellId_r10 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var length = new IeAsn1PerSemiConstrainedWholeNumber();
                    length.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = length;
                    cursor.PushBitLimit(8 * (int)ExtensionFieldLength0.value);
                    try
                    {
                        var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        __BitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
                        BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            OptionallocationInfo_r10 = new IeLocationInfo_r10();
                            OptionallocationInfo_r10.Decode(frame, cursor, context);
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                        {
                            OptionalfailedPCellId_r10 = new IeRLF_Report_r9.TagExtension.TagVersionBlock2.TagfailedPCellId_r10();
                            OptionalfailedPCellId_r10.Decode(frame, cursor, context);
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
                        {
                            OptionalreestablishmentCellId_r10 = new IeCellGlobalIdEUTRA();
                            OptionalreestablishmentCellId_r10.Decode(frame, cursor, context);
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
                        {
                            OptionaltimeConnFailure_r10 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
                        {
                            OptionalconnectionFailureType_r10 = new IeRLF_Report_r9.TagExtension.TagVersionBlock2.TagconnectionFailureType_r10();
                            OptionalconnectionFailureType_r10.Decode(frame, cursor, context);
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
                        {
                            OptionalpreviousPCellId_r10 = new IeCellGlobalIdEUTRA();
                            OptionalpreviousPCellId_r10.Decode(frame, cursor, context);
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public partial class TagfailedPCellId_r10
                {
                    public byte _choice_2 { get; internal set; }
                    public IeCellGlobalIdEUTRA OptionalcellGlobalId_r10 { get; internal set; }
                    public IeRLF_Report_r9.TagExtension.TagVersionBlock2.TagfailedPCellId_r10.Tagpci_arfcn_r10 Optionalpci_arfcn_r10 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        switch (_choice_2)
                        {
                            case 0:
                                OptionalcellGlobalId_r10 = new IeCellGlobalIdEUTRA();
                                OptionalcellGlobalId_r10.Decode(frame, cursor, context);
                                break;
                            case 1:
                                Optionalpci_arfcn_r10 = new IeRLF_Report_r9.TagExtension.TagVersionBlock2.TagfailedPCellId_r10.Tagpci_arfcn_r10();
                                Optionalpci_arfcn_r10.Decode(frame, cursor, context);
                                break;
                        }
                    }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public partial class Tagpci_arfcn_r10
                    {
                        public IePhysCellId physCellId_r10 { get; internal set; }
                        public IeARFCN_ValueEUTRA carrierFreq_r10 { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            physCellId_r10 = new IePhysCellId();
                            physCellId_r10.Decode(frame, cursor, context);
                            carrierFreq_r10 = new IeARFCN_ValueEUTRA();
                            carrierFreq_r10.Decode(frame, cursor, context);
                        }
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public partial class TagconnectionFailureType_r10
                {
                    public byte connectionFailureType_r10 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        connectionFailureType_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagVersionBlock3
            {
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get; internal set; }
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
                public IeARFCN_ValueEUTRA_v9e0 OptionalcarrierFreq_v1090 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var length = new IeAsn1PerSemiConstrainedWholeNumber();
                    length.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = length;
                    cursor.PushBitLimit(8 * (int)ExtensionFieldLength0.value);
                    try
                    {
                        var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalcarrierFreq_v1090 = new IeARFCN_ValueEUTRA_v9e0();
                            OptionalcarrierFreq_v1090.Decode(frame, cursor, context);
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagVersionBlock4
            {
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get; internal set; }
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
                public IeRLF_Report_r9.TagExtension.TagVersionBlock4.TagbasicFields_r11 OptionalbasicFields_r11 { get; internal set; }
                public IeRLF_Report_r9.TagExtension.TagVersionBlock4.TagpreviousUTRA_CellId_r11 OptionalpreviousUTRA_CellId_r11 { get; internal set; }
                public IeRLF_Report_r9.TagExtension.TagVersionBlock4.TagselectedUTRA_CellId_r11 OptionalselectedUTRA_CellId_r11 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var length = new IeAsn1PerSemiConstrainedWholeNumber();
                    length.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = length;
                    cursor.PushBitLimit(8 * (int)ExtensionFieldLength0.value);
                    try
                    {
                        var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        __BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
                        BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalbasicFields_r11 = new IeRLF_Report_r9.TagExtension.TagVersionBlock4.TagbasicFields_r11();
                            OptionalbasicFields_r11.Decode(frame, cursor, context);
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                        {
                            OptionalpreviousUTRA_CellId_r11 = new IeRLF_Report_r9.TagExtension.TagVersionBlock4.TagpreviousUTRA_CellId_r11();
                            OptionalpreviousUTRA_CellId_r11.Decode(frame, cursor, context);
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
                        {
                            OptionalselectedUTRA_CellId_r11 = new IeRLF_Report_r9.TagExtension.TagVersionBlock4.TagselectedUTRA_CellId_r11();
                            OptionalselectedUTRA_CellId_r11.Decode(frame, cursor, context);
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public partial class TagbasicFields_r11
                {
                    public IeC_RNTI c_RNTI_r11 { get; internal set; }
                    public byte rlf_Cause_r11 { get; internal set; }
                    public IeTimeSinceFailure_r11 timeSinceFailure_r11 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        c_RNTI_r11 = new IeC_RNTI();
                        c_RNTI_r11.Decode(frame, cursor, context);
                        rlf_Cause_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        timeSinceFailure_r11 = new IeTimeSinceFailure_r11();
                        timeSinceFailure_r11.Decode(frame, cursor, context);
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public partial class TagpreviousUTRA_CellId_r11
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
                    public IeARFCN_ValueUTRA carrierFreq_r11 { get; internal set; }
                    public byte _choice_4 { get; internal set; }
                    public IePhysCellIdUTRA_FDD Optionalfdd_r11 { get; internal set; }
                    public IePhysCellIdUTRA_TDD Optionaltdd_r11 { get; internal set; }
                    public IeCellGlobalIdUTRA OptionalcellGlobalId_r11 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
                        carrierFreq_r11 = new IeARFCN_ValueUTRA();
                        carrierFreq_r11.Decode(frame, cursor, context);
                        _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        switch (_choice_4)
                        {
                            case 0:
                                Optionalfdd_r11 = new IePhysCellIdUTRA_FDD();
                                Optionalfdd_r11.Decode(frame, cursor, context);
                                break;
                            case 1:
                                Optionaltdd_r11 = new IePhysCellIdUTRA_TDD();
                                Optionaltdd_r11.Decode(frame, cursor, context);
                                break;
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalcellGlobalId_r11 = new IeCellGlobalIdUTRA();
                            OptionalcellGlobalId_r11.Decode(frame, cursor, context);
                        }
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public partial class TagselectedUTRA_CellId_r11
                {
                    public IeARFCN_ValueUTRA carrierFreq_r11 { get; internal set; }
                    public byte _choice_6 { get; internal set; }
                    public IePhysCellIdUTRA_FDD Optionalfdd_r11_1fdd_r11 { get; internal set; }
                    public IePhysCellIdUTRA_TDD Optionaltdd_r11_1tdd_r11 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        carrierFreq_r11 = new IeARFCN_ValueUTRA();
                        carrierFreq_r11.Decode(frame, cursor, context);
                        _choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        switch (_choice_6)
                        {
                            case 0:
                                Optionalfdd_r11_1fdd_r11 = new IePhysCellIdUTRA_FDD();
                                Optionalfdd_r11_1fdd_r11.Decode(frame, cursor, context);
                                break;
                            case 1:
                                Optionaltdd_r11_1tdd_r11 = new IePhysCellIdUTRA_TDD();
                                Optionaltdd_r11_1tdd_r11.Decode(frame, cursor, context);
                                break;
                        }
                    }
                }
            }
        }
    }

    // RRCConnectionReestablishmentComplete-v920-IEs ::= SEQUENCE { rlf-InfoAvailable-r9 ENUMERATED {true} OPTIONAL,
    // nonCriticalExtension RRCConnectionReestablishmentComplete-v8a0-IEs OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRRCConnectionReestablishmentComplete_v920_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE Optionalrlf_InfoAvailable_r9 { get; internal set; }
        public IeRRCConnectionReestablishmentComplete_v8a0_IEs OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalrlf_InfoAvailable_r9 = new IeDummyIE();
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalnonCriticalExtension = new IeRRCConnectionReestablishmentComplete_v8a0_IEs();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }
    }

    // RRCConnectionReestablishmentComplete-v8a0-IEs ::= SEQUENCE { lateNonCriticalExtension OCTET STRING OPTIONAL,
    // nonCriticalExtension RRCConnectionReestablishmentComplete-v1020-IEs OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRRCConnectionReestablishmentComplete_v8a0_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRRCConnectionReestablishmentComplete_v8a0_IEs.TaglateNonCriticalExtension OptionallateNonCriticalExtension { get; internal set; }
        public IeRRCConnectionReestablishmentComplete_v1020_IEs OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionallateNonCriticalExtension = new IeRRCConnectionReestablishmentComplete_v8a0_IEs.TaglateNonCriticalExtension();
                OptionallateNonCriticalExtension.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalnonCriticalExtension = new IeRRCConnectionReestablishmentComplete_v1020_IEs();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TaglateNonCriticalExtension
        {
            public IeAsn1PerDynamicOctetString lateNonCriticalExtension { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                lateNonCriticalExtension = new IeAsn1PerDynamicOctetString();
                lateNonCriticalExtension.Decode(frame, cursor, context);
            }
        }
    }

    // RRCConnectionReestablishmentComplete-v1020-IEs ::= SEQUENCE { logMeasAvailable-r10 ENUMERATED {true} OPTIONAL,
    // nonCriticalExtension RRCConnectionReestablishmentComplete-v1130-IEs OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRRCConnectionReestablishmentComplete_v1020_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE OptionallogMeasAvailable_r10 { get; internal set; }
        public IeRRCConnectionReestablishmentComplete_v1130_IEs OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionallogMeasAvailable_r10 = new IeDummyIE();
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalnonCriticalExtension = new IeRRCConnectionReestablishmentComplete_v1130_IEs();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }
    }

    // RRCConnectionReestablishmentComplete-v1130-IEs ::= SEQUENCE { connEstFailInfoAvailable-r11 ENUMERATED {true} OPTIONAL, nonCriticalExtension SEQUENCE {} OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRRCConnectionReestablishmentComplete_v1130_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE OptionalconnEstFailInfoAvailable_r11 { get; internal set; }
        public IeRRCConnectionReestablishmentComplete_v1130_IEs.TagnonCriticalExtension OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalconnEstFailInfoAvailable_r11 = new IeDummyIE();
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalnonCriticalExtension = new IeRRCConnectionReestablishmentComplete_v1130_IEs.TagnonCriticalExtension();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagnonCriticalExtension
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }

    // ReestabUE-Identity ::= SEQUENCE { c-RNTI C-RNTI, physCellId PhysCellId, shortMAC-I ShortMAC-I }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeReestabUE_Identity
    {
        public IeC_RNTI c_RNTI { get; internal set; }
        public IePhysCellId physCellId { get; internal set; }
        public IeShortMAC_I shortMAC_I { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            c_RNTI = new IeC_RNTI();
            c_RNTI.Decode(frame, cursor, context);
            physCellId = new IePhysCellId();
            physCellId.Decode(frame, cursor, context);
            shortMAC_I = new IeShortMAC_I();
            shortMAC_I.Decode(frame, cursor, context);
        }
    }

    // RRCConnectionReestablishmentRequest-r8-IEs ::= SEQUENCE { ue-Identity ReestabUE-Identity, reestablishmentCause ReestablishmentCause
    // ENUMERATED {reconfigurationFailure, handoverFailure, otherFailure, spare1}, spare BIT STRING (SIZE (2)) }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRRCConnectionReestablishmentRequest_r8_IEs
    {
        public IeReestabUE_Identity ue_Identity { get; internal set; }
        public ReestablishmentCause reestablishmentCause { get; internal set; }
        public ReadOnlyCollection<byte> _BitStringArray_spare { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ue_Identity = new IeReestabUE_Identity();
            ue_Identity.Decode(frame, cursor, context);
            reestablishmentCause = (ReestablishmentCause)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            var ___BitStringArray_spare = new List<byte>(2);
            for (int i = 0; i < 2; i++)
            {
                ___BitStringArray_spare.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_spare = new ReadOnlyCollection<byte>(___BitStringArray_spare);
        }
    }

    // RRCConnectionRelease-r8-IEs ::= SEQUENCE { releaseCause ReleaseCause ENUMERATED {loadBalancingTAUrequired, other, cs-FallbackHighPriority-v1020, spare1},
    // redirectedCarrierInfo OPTIONAL, idleModeMobilityControlInfo OPTIONAL, nonCriticalExtension RRCConnectionRelease-v890-IEs OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRRCConnectionRelease_r8_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public ReleaseCause releaseCause { get; internal set; }
        public IeRedirectedCarrierInfo OptionalredirectedCarrierInfo { get; internal set; }
        public IeIdleModeMobilityControlInfo OptionalidleModeMobilityControlInfo { get; internal set; }
        public IeRRCConnectionRelease_v890_IEs OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            releaseCause = (ReleaseCause)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalredirectedCarrierInfo = new IeRedirectedCarrierInfo();
                OptionalredirectedCarrierInfo.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalidleModeMobilityControlInfo = new IeIdleModeMobilityControlInfo();
                OptionalidleModeMobilityControlInfo.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                OptionalnonCriticalExtension = new IeRRCConnectionRelease_v890_IEs();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }
    }

    // RRCConnectionRequest-r8-IEs ::= SEQUENCE { ue-Identity InitialUE-Identity, establishmentCause EstablishmentCause ENUMERATED {emergency,
    // highPriorityAccess, mt-Access, mo-Signalling, mo-Data, delayTolerantAccess-v1020, spare2, spare1}, spare BIT STRING (SIZE (1)) }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRRCConnectionRequest_r8_IEs
    {
        public IeInitialUE_Identity ue_Identity { get; internal set; }
        public EstablishmentCause establishmentCause { get; internal set; }
        public ReadOnlyCollection<byte> _BitStringArray_spare { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ue_Identity = new IeInitialUE_Identity();
            ue_Identity.Decode(frame, cursor, context);
            establishmentCause = (EstablishmentCause)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            var ___BitStringArray_spare = new List<byte>(1);
            for (int i = 0; i < 1; i++)
            {
                ___BitStringArray_spare.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_spare = new ReadOnlyCollection<byte>(___BitStringArray_spare);
        }
    }

    // RRCConnectionSetupComplete-r8-IEs ::= SEQUENCE { selectedPLMN-Identity INTEGER (1..maxPLMN-r11), registeredMME RegisteredMME OPTIONAL,
    // dedicatedInfoNAS DedicatedInfoNAS, nonCriticalExtension RRCConnectionSetupComplete-v8a0-IEs OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRRCConnectionSetupComplete_r8_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte selectedPLMN_Identity { get; internal set; }
        public IeRegisteredMME OptionalregisteredMME { get; internal set; }
        public IeDedicatedInfoNAS dedicatedInfoNAS { get; internal set; }
        public IeRRCConnectionSetupComplete_v8a0_IEs OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            selectedPLMN_Identity = (byte)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + (1));
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalregisteredMME = new IeRegisteredMME();
                OptionalregisteredMME.Decode(frame, cursor, context);
            }
            dedicatedInfoNAS = new IeDedicatedInfoNAS();
            dedicatedInfoNAS.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalnonCriticalExtension = new IeRRCConnectionSetupComplete_v8a0_IEs();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }
    }

    // RSTD-InterFreqInfo-r10 ::= SEQUENCE { carrierFreq-r10 ARFCN-ValueEUTRA, measPRS-Offset-r10 INTEGER (0..39), ...,
    // [[ carrierFreq-v1090 ARFCN-ValueEUTRA-v9e0 OPTIONAL ]] }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRSTD_InterFreqInfo_r10
    {
        public byte ellipsis { get; internal set; }
        public IeARFCN_ValueEUTRA carrierFreq_r10 { get; internal set; }
        public byte measPRS_Offset_r10 { get; internal set; }
        public IeRSTD_InterFreqInfo_r10.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            carrierFreq_r10 = new IeARFCN_ValueEUTRA();
            carrierFreq_r10.Decode(frame, cursor, context);
            measPRS_Offset_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            if (ellipsis == 1)
            {
                OptionalExtension = new IeRSTD_InterFreqInfo_r10.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeRSTD_InterFreqInfo_r10.TagExtension.TagVersionBlock0 OptionalVersionBlock0 { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    OptionalVersionBlock0 = new IeRSTD_InterFreqInfo_r10.TagExtension.TagVersionBlock0();
                    OptionalVersionBlock0.Decode(frame, cursor, context);
                }
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 1);
                UnknownExtensionAddition = unknown;
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagVersionBlock0
            {
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get; internal set; }
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
                public IeARFCN_ValueEUTRA_v9e0 OptionalcarrierFreq_v1090 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var length = new IeAsn1PerSemiConstrainedWholeNumber();
                    length.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = length;
                    cursor.PushBitLimit(8 * (int)ExtensionFieldLength0.value);
                    try
                    {
                        var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalcarrierFreq_v1090 = new IeARFCN_ValueEUTRA_v9e0();
                            OptionalcarrierFreq_v1090.Decode(frame, cursor, context);
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }

    // SI-OrPSI-GERAN ::= CHOICE { si SystemInfoListGERAN, psi SystemInfoListGERAN }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSI_OrPSI_GERAN
    {
        public byte _choice_2 { get; internal set; }
        public IeSystemInfoListGERAN Optionalsi { get; internal set; }
        public IeSystemInfoListGERAN Optionalpsi { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    Optionalsi = new IeSystemInfoListGERAN();
                    Optionalsi.Decode(frame, cursor, context);
                    break;
                case 1:
                    Optionalpsi = new IeSystemInfoListGERAN();
                    Optionalpsi.Decode(frame, cursor, context);
                    break;
            }
        }
    }

    // SRS-ConfigAp-r10 ::= SEQUENCE { srs-AntennaPortAp-r10 SRS-AntennaPort, srs-BandwidthAp-r10 ENUMERATED {bw0, bw1, bw2, bw3},
    // freqDomainPositionAp-r10 INTEGER (0..23), transmissionCombAp-r10 INTEGER (0..1), cyclicShiftAp-r10 ENUMERATED {cs0..cs7} }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSRS_ConfigAp_r10
    {
        public SRS_AntennaPort srs_AntennaPortAp_r10 { get; internal set; }
        public byte srs_BandwidthAp_r10 { get; internal set; }
        public byte freqDomainPositionAp_r10 { get; internal set; }
        public byte transmissionCombAp_r10 { get; internal set; }
        public byte cyclicShiftAp_r10 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            srs_AntennaPortAp_r10 = (SRS_AntennaPort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            srs_BandwidthAp_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            freqDomainPositionAp_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            transmissionCombAp_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            cyclicShiftAp_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }

    // STAG-ToAddMod-r11 ::= SEQUENCE { stag-Id-r11 STAG-Id-r11, timeAlignmentTimerSTAG-r11 TimeAlignmentTimer, ... }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSTAG_ToAddMod_r11
    {
        public byte ellipsis { get; internal set; }
        public IeSTAG_Id_r11 stag_Id_r11 { get; internal set; }
        public TimeAlignmentTimer timeAlignmentTimerSTAG_r11 { get; internal set; }
        public IeSTAG_ToAddMod_r11.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            stag_Id_r11 = new IeSTAG_Id_r11();
            stag_Id_r11.Decode(frame, cursor, context);
            timeAlignmentTimerSTAG_r11 = (TimeAlignmentTimer)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (ellipsis == 1)
            {
                OptionalExtension = new IeSTAG_ToAddMod_r11.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknown;
            }
        }
    }

    // SecurityConfigSMC ::= SEQUENCE { securityAlgorithmConfig SecurityAlgorithmConfig, ... }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSecurityConfigSMC
    {
        public byte ellipsis { get; internal set; }
        public IeSecurityAlgorithmConfig securityAlgorithmConfig { get; internal set; }
        public IeSecurityConfigSMC.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            securityAlgorithmConfig = new IeSecurityAlgorithmConfig();
            securityAlgorithmConfig.Decode(frame, cursor, context);
            if (ellipsis == 1)
            {
                OptionalExtension = new IeSecurityConfigSMC.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknown;
            }
        }
    }

    // SecurityModeComplete-r8-IEs ::= SEQUENCE { nonCriticalExtension SecurityModeComplete-v8a0-IEs OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSecurityModeComplete_r8_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeSecurityModeComplete_v8a0_IEs OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalnonCriticalExtension = new IeSecurityModeComplete_v8a0_IEs();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }
    }

    // SecurityModeFailure-r8-IEs ::= SEQUENCE { nonCriticalExtension SecurityModeFailure-v8a0-IEs OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSecurityModeFailure_r8_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeSecurityModeFailure_v8a0_IEs OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalnonCriticalExtension = new IeSecurityModeFailure_v8a0_IEs();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }
    }

    // SoundingRS-UL-ConfigDedicated-v1020 ::= SEQUENCE { srs-AntennaPort-r10 SRS-AntennaPort }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSoundingRS_UL_ConfigDedicated_v1020
    {
        public SRS_AntennaPort srs_AntennaPort_r10 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            srs_AntennaPort_r10 = (SRS_AntennaPort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }

    // SystemTimeInfoCDMA2000 ::= SEQUENCE { cdma-EUTRA-Synchronisation BOOLEAN, cdma-SystemTime CHOICE { synchronousSystemTime BIT STRING (SIZE (39)),
    // asynchronousSystemTime BIT STRING (SIZE (49)) } }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSystemTimeInfoCDMA2000
    {
        public bool cdma_EUTRA_Synchronisation { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public IeSystemTimeInfoCDMA2000.TagsynchronousSystemTime OptionalsynchronousSystemTime { get; internal set; }
        public IeSystemTimeInfoCDMA2000.TagasynchronousSystemTime OptionalasynchronousSystemTime { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cdma_EUTRA_Synchronisation = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) != 0;
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    OptionalsynchronousSystemTime = new IeSystemTimeInfoCDMA2000.TagsynchronousSystemTime();
                    OptionalsynchronousSystemTime.Decode(frame, cursor, context);
                    break;
                case 1:
                    OptionalasynchronousSystemTime = new IeSystemTimeInfoCDMA2000.TagasynchronousSystemTime();
                    OptionalasynchronousSystemTime.Decode(frame, cursor, context);
                    break;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagsynchronousSystemTime
        {
            public ReadOnlyCollection<byte> _BitStringArray_synchronousSystemTime { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var ___BitStringArray_synchronousSystemTime = new List<byte>(39);
                for (int i = 0; i < 39; i++)
                {
                    ___BitStringArray_synchronousSystemTime.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                _BitStringArray_synchronousSystemTime = new ReadOnlyCollection<byte>(___BitStringArray_synchronousSystemTime);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagasynchronousSystemTime
        {
            public ReadOnlyCollection<byte> _BitStringArray_asynchronousSystemTime { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var ___BitStringArray_asynchronousSystemTime = new List<byte>(49);
                for (int i = 0; i < 49; i++)
                {
                    ___BitStringArray_asynchronousSystemTime.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                _BitStringArray_asynchronousSystemTime = new ReadOnlyCollection<byte>(___BitStringArray_asynchronousSystemTime);
            }
        }
    }

    // ThresholdEUTRA ::= CHOICE { threshold-RSRP RSRP-Range, threshold-RSRQ RSRQ-Range }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeThresholdEUTRA
    {
        public byte _choice_2 { get; internal set; }
        public IeRSRP_Range Optionalthreshold_RSRP { get; internal set; }
        public IeRSRQ_Range Optionalthreshold_RSRQ { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    Optionalthreshold_RSRP = new IeRSRP_Range();
                    Optionalthreshold_RSRP.Decode(frame, cursor, context);
                    break;
                case 1:
                    Optionalthreshold_RSRQ = new IeRSRQ_Range();
                    Optionalthreshold_RSRQ.Decode(frame, cursor, context);
                    break;
            }
        }
    }

    // UE-BasedNetwPerfMeasParameters-r10 ::= SEQUENCE { loggedMeasurementsIdle-r10 ENUMERATED {supported} OPTIONAL, standaloneGNSS-Location-r10 ENUMERATED {supported} OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUE_BasedNetwPerfMeasParameters_r10
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE OptionalloggedMeasurementsIdle_r10 { get; internal set; }
        public IeDummyIE OptionalstandaloneGNSS_Location_r10 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalloggedMeasurementsIdle_r10 = new IeDummyIE();
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalstandaloneGNSS_Location_r10 = new IeDummyIE();
            }
        }
    }

    // UE-EUTRA-Capability-v1090-IEs ::= SEQUENCE { rf-Parameters-v1090 RF-Parameters-v1090 OPTIONAL, nonCriticalExtension UE-EUTRA-Capability-v1130-IEs OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUE_EUTRA_Capability_v1090_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRF_Parameters_v1090 Optionalrf_Parameters_v1090 { get; internal set; }
        public IeUE_EUTRA_Capability_v1130_IEs OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalrf_Parameters_v1090 = new IeRF_Parameters_v1090();
                Optionalrf_Parameters_v1090.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalnonCriticalExtension = new IeUE_EUTRA_Capability_v1130_IEs();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }
    }

    // UE-EUTRA-Capability-v1170-IEs ::= SEQUENCE { phyLayerParameters-v1170 OPTIONAL, ue-Category-v1170 INTEGER (9..10) OPTIONAL,
    // nonCriticalExtension UE-EUTRA-Capability-v1180-IEs OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUE_EUTRA_Capability_v1170_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IePhyLayerParameters_v1170 OptionalphyLayerParameters_v1170 { get; internal set; }
        public byte? Optionalue_Category_v1170 { get; internal set; }
        public IeUE_EUTRA_Capability_v1180_IEs OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalphyLayerParameters_v1170 = new IePhyLayerParameters_v1170();
                OptionalphyLayerParameters_v1170.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionalue_Category_v1170 = (byte)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + (9));
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                OptionalnonCriticalExtension = new IeUE_EUTRA_Capability_v1180_IEs();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }
    }

    // UE-EUTRA-Capability-v9d0-IEs ::= SEQUENCE { phyLayerParameters-v9d0 PhyLayerParameters-v9d0 OPTIONAL, nonCriticalExtension UE-EUTRA-Capability-v9e0-IEs OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUE_EUTRA_Capability_v9d0_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IePhyLayerParameters_v9d0 OptionalphyLayerParameters_v9d0 { get; internal set; }
        public IeUE_EUTRA_Capability_v9e0_IEs OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalphyLayerParameters_v9d0 = new IePhyLayerParameters_v9d0();
                OptionalphyLayerParameters_v9d0.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalnonCriticalExtension = new IeUE_EUTRA_Capability_v9e0_IEs();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }
    }

    // UE-EUTRA-Capability-v9e0-IEs ::= SEQUENCE { rf-Parameters-v9e0 RF-Parameters-v9e0 OPTIONAL, nonCriticalExtension UE-EUTRA-Capability-v9h0-IEs OPTIONAL }
    // (its Rel-11 layout, a guess)
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUE_EUTRA_Capability_v9e0_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRF_Parameters_v9e0 Optionalrf_Parameters_v9e0 { get; internal set; }
        public IeUE_EUTRA_Capability_v9h0_IEs OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalrf_Parameters_v9e0 = new IeRF_Parameters_v9e0();
                Optionalrf_Parameters_v9e0.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalnonCriticalExtension = new IeUE_EUTRA_Capability_v9h0_IEs();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }
    }

    // UE-TimersAndConstants ::= SEQUENCE { t300, t301 ENUMERATED {ms100..ms2000}, t310 ENUMERATED {ms0..ms2000}, n310 ENUMERATED {n1..n20},
    // t311 ENUMERATED {ms1000..ms30000}, n311 ENUMERATED {n1..n10}, ... }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUE_TimersAndConstants
    {
        public byte ellipsis { get; internal set; }
        public byte t300 { get; internal set; }
        public byte t301 { get; internal set; }
        public byte t310 { get; internal set; }
        public byte n310 { get; internal set; }
        public byte t311 { get; internal set; }
        public byte n311 { get; internal set; }
        public IeUE_TimersAndConstants.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            t300 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            t301 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            t310 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            n310 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            t311 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            n311 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (ellipsis == 1)
            {
                OptionalExtension = new IeUE_TimersAndConstants.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknown;
            }
        }
    }

    // UplinkPowerControlDedicated-v1020 ::= SEQUENCE { deltaTxD-OffsetListPUCCH-r10 OPTIONAL, pSRS-OffsetAp-r10 INTEGER (0..15) OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUplinkPowerControlDedicated_v1020
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDeltaTxD_OffsetListPUCCH_r10 OptionaldeltaTxD_OffsetListPUCCH_r10 { get; internal set; }
        public byte? OptionalpSRS_OffsetAp_r10 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionaldeltaTxD_OffsetListPUCCH_r10 = new IeDeltaTxD_OffsetListPUCCH_r10();
                OptionaldeltaTxD_OffsetListPUCCH_r10.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalpSRS_OffsetAp_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }
    }

    // DeltaTxD-OffsetListPUCCH-r10 ::= SEQUENCE { deltaTxD-OffsetPUCCH-Format1-r10, -Format1a1b-r10, -Format22a2b-r10, -Format3-r10 ENUMERATED {dB0, dB-2}, ... }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeDeltaTxD_OffsetListPUCCH_r10
    {
        public byte ellipsis { get; internal set; }
        public byte deltaTxD_OffsetPUCCH_Format1_r10 { get; internal set; }
        public byte deltaTxD_OffsetPUCCH_Format1a1b_r10 { get; internal set; }
        public byte deltaTxD_OffsetPUCCH_Format22a2b_r10 { get; internal set; }
        public byte deltaTxD_OffsetPUCCH_Format3_r10 { get; internal set; }
        public IeDeltaTxD_OffsetListPUCCH_r10.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            deltaTxD_OffsetPUCCH_Format1_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            deltaTxD_OffsetPUCCH_Format1a1b_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            deltaTxD_OffsetPUCCH_Format22a2b_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            deltaTxD_OffsetPUCCH_Format3_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (ellipsis == 1)
            {
                OptionalExtension = new IeDeltaTxD_OffsetListPUCCH_r10.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknown;
            }
        }
    }

    // UplinkPowerControlDedicated-v1130 ::= SEQUENCE { pSRS-Offset-v1130 INTEGER (16..31) OPTIONAL, pSRS-OffsetAp-v1130 INTEGER (16..31) OPTIONAL,
    // deltaTxD-OffsetListPUCCH-v1130 DeltaTxD-OffsetListPUCCH-v1130 OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUplinkPowerControlDedicated_v1130
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte? OptionalpSRS_Offset_v1130 { get; internal set; }
        public byte? OptionalpSRS_OffsetAp_v1130 { get; internal set; }
        public IeDeltaTxD_OffsetListPUCCH_v1130 OptionaldeltaTxD_OffsetListPUCCH_v1130 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalpSRS_Offset_v1130 = (byte)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + (16));
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalpSRS_OffsetAp_v1130 = (byte)((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + (16));
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                OptionaldeltaTxD_OffsetListPUCCH_v1130 = new IeDeltaTxD_OffsetListPUCCH_v1130();
                OptionaldeltaTxD_OffsetListPUCCH_v1130.Decode(frame, cursor, context);
            }
        }
    }

    // SystemInformationBlockType2 ::= SEQUENCE { ac-BarringInfo SEQUENCE { ac-BarringForEmergency BOOLEAN, ac-BarringForMO-Signalling AC-BarringConfig OPTIONAL,
    // ac-BarringForMO-Data AC-BarringConfig OPTIONAL } OPTIONAL, radioResourceConfigCommon RadioResourceConfigCommonSIB, ue-TimersAndConstants UE-TimersAndConstants,
    // freqInfo SEQUENCE { ul-CarrierFreq ARFCN-ValueEUTRA OPTIONAL, ul-Bandwidth ENUMERATED {n6, n15, n25, n50, n75, n100} OPTIONAL,
    // additionalSpectrumEmission AdditionalSpectrumEmission }, mbsfn-SubframeConfigList OPTIONAL, timeAlignmentTimerCommon TimeAlignmentTimer, ...,
    // lateNonCriticalExtension OCTET STRING (CONTAINING SystemInformationBlockType2-v8h0-IEs) OPTIONAL,
    // [[ ssac-BarringForMMTEL-Voice-r9, ssac-BarringForMMTEL-Video-r9 AC-BarringConfig OPTIONAL ]], [[ ac-BarringForCSFB-r10 AC-BarringConfig OPTIONAL ]] }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSystemInformationBlockType2
    {
        public byte ellipsis { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeSystemInformationBlockType2.Tagac_BarringInfo Optionalac_BarringInfo { get; internal set; }
        public IeRadioResourceConfigCommonSIB radioResourceConfigCommon { get; internal set; }
        public IeUE_TimersAndConstants ue_TimersAndConstants { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags1 { get; internal set; }
        public IeARFCN_ValueEUTRA Optionalul_CarrierFreq { get; internal set; }
        public IeSystemInformationBlockType2.Tagul_Bandwidth Optionalul_Bandwidth { get; internal set; }
        public IeAdditionalSpectrumEmission additionalSpectrumEmission { get; internal set; }
        public IeMBSFN_SubframeConfigList Optionalmbsfn_SubframeConfigList { get; internal set; }
        public TimeAlignmentTimer timeAlignmentTimerCommon { get; internal set; }
        public IeSystemInformationBlockType2.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalac_BarringInfo = new IeSystemInformationBlockType2.Tagac_BarringInfo();
                Optionalac_BarringInfo.Decode(frame, cursor, context);
            }
            radioResourceConfigCommon = new IeRadioResourceConfigCommonSIB();
            radioResourceConfigCommon.Decode(frame, cursor, context);
            ue_TimersAndConstants = new IeUE_TimersAndConstants();
            ue_TimersAndConstants.Decode(frame, cursor, context);
            var __BitmapOfOptionalFlags1 = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags1.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags1 = __BitmapOfOptionalFlags1;
            if (BitmapOfOptionalFlags1.BitFlagIsValidAndEnabled(0))
            {
                Optionalul_CarrierFreq = new IeARFCN_ValueEUTRA();
                Optionalul_CarrierFreq.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags1.BitFlagIsValidAndEnabled(1))
            {
                Optionalul_Bandwidth = new IeSystemInformationBlockType2.Tagul_Bandwidth();
                Optionalul_Bandwidth.Decode(frame, cursor, context);
            }
            additionalSpectrumEmission = new IeAdditionalSpectrumEmission();
            additionalSpectrumEmission.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionalmbsfn_SubframeConfigList = new IeMBSFN_SubframeConfigList();
                Optionalmbsfn_SubframeConfigList.Decode(frame, cursor, context);
            }
            timeAlignmentTimerCommon = (TimeAlignmentTimer)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (ellipsis == 1)
            {
                OptionalExtension = new IeSystemInformationBlockType2.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagac_BarringInfo
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public bool ac_BarringForEmergency { get; internal set; }
            public IeAC_BarringConfig Optionalac_BarringForMO_Signalling { get; internal set; }
            public IeAC_BarringConfig Optionalac_BarringForMO_Data { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
                ac_BarringForEmergency = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) != 0;
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    Optionalac_BarringForMO_Signalling = new IeAC_BarringConfig();
                    Optionalac_BarringForMO_Signalling.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                {
                    Optionalac_BarringForMO_Data = new IeAC_BarringConfig();
                    Optionalac_BarringForMO_Data.Decode(frame, cursor, context);
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagul_Bandwidth
        {
            public byte ul_Bandwidth { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ul_Bandwidth = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeSystemInformationBlockType2.TagExtension.TagExtension0 OptionalExtension0 { get; internal set; }
            public IeSystemInformationBlockType2.TagExtension.TagVersionBlock6 OptionalVersionBlock6 { get; internal set; }
            public IeSystemInformationBlockType2.TagExtension.TagVersionBlock7 OptionalVersionBlock7 { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    OptionalExtension0 = new IeSystemInformationBlockType2.TagExtension.TagExtension0();
                    OptionalExtension0.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1))
                {
                    OptionalVersionBlock6 = new IeSystemInformationBlockType2.TagExtension.TagVersionBlock6();
                    OptionalVersionBlock6.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(2))
                {
                    OptionalVersionBlock7 = new IeSystemInformationBlockType2.TagExtension.TagVersionBlock7();
                    OptionalVersionBlock7.Decode(frame, cursor, context);
                }
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 3);
                UnknownExtensionAddition = unknown;
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagExtension0
            {
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get; internal set; }
                public IeSystemInformationBlockType2_v8h0_IEsContainer lateNonCriticalExtension { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var length = new IeAsn1PerSemiConstrainedWholeNumber();
                    length.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = length;
                    cursor.PushBitLimit(8 * (int)ExtensionFieldLength0.value);
                    try
                    {
                        lateNonCriticalExtension = new IeSystemInformationBlockType2_v8h0_IEsContainer();
                        lateNonCriticalExtension.Decode(frame, cursor, context);
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagVersionBlock6
            {
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get; internal set; }
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
                public IeAC_BarringConfig Optionalssac_BarringForMMTEL_Voice_r9 { get; internal set; }
                public IeAC_BarringConfig Optionalssac_BarringForMMTEL_Video_r9 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var length = new IeAsn1PerSemiConstrainedWholeNumber();
                    length.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = length;
                    cursor.PushBitLimit(8 * (int)ExtensionFieldLength0.value);
                    try
                    {
                        var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                        BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            Optionalssac_BarringForMMTEL_Voice_r9 = new IeAC_BarringConfig();
                            Optionalssac_BarringForMMTEL_Voice_r9.Decode(frame, cursor, context);
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                        {
                            Optionalssac_BarringForMMTEL_Video_r9 = new IeAC_BarringConfig();
                            Optionalssac_BarringForMMTEL_Video_r9.Decode(frame, cursor, context);
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagVersionBlock7
            {
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get; internal set; }
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
                public IeAC_BarringConfig Optionalac_BarringForCSFB_r10 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var length = new IeAsn1PerSemiConstrainedWholeNumber();
                    length.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = length;
                    cursor.PushBitLimit(8 * (int)ExtensionFieldLength0.value);
                    try
                    {
                        var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            Optionalac_BarringForCSFB_r10 = new IeAC_BarringConfig();
                            Optionalac_BarringForCSFB_r10.Decode(frame, cursor, context);
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }

    // SystemInformationBlockType3 ::= SEQUENCE { cellReselectionInfoCommon SEQUENCE { q-Hyst ENUMERATED {dB0, ..., dB24}, speedStateReselectionPars SEQUENCE {
    // mobilityStateParameters MobilityStateParameters, q-HystSF SEQUENCE { sf-Medium, sf-High ENUMERATED {dB-6, dB-4, dB-2, dB0} } } OPTIONAL },
    // cellReselectionServingFreqInfo SEQUENCE { s-NonIntraSearch ReselectionThreshold OPTIONAL, threshServingLow ReselectionThreshold, cellReselectionPriority },
    // intraFreqCellReselectionInfo SEQUENCE { q-RxLevMin, p-Max OPTIONAL, s-IntraSearch OPTIONAL, allowedMeasBandwidth OPTIONAL, presenceAntennaPort1 BOOLEAN,
    // neighCellConfig, t-ReselectionEUTRA, t-ReselectionEUTRA-SF SpeedStateScaleFactors OPTIONAL }, ..., lateNonCriticalExtension OCTET STRING OPTIONAL,
    // [[ s-IntraSearch-v920, s-NonIntraSearch-v920, q-QualMin-r9, threshServingLowQ-r9 (OPTIONAL) ]], [[ q-QualMinWB-r11 OPTIONAL ]] }
    // The three inner sequences stand flat in the class, each with its bitmap of optional flags, as 267's formatter reads them.
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSystemInformationBlockType3
    {
        public enum T_q_Hyst : byte { dB0, dB1, dB2, dB3, dB4, dB5, dB6, dB8, dB10, dB12, dB14, dB16, dB18, dB20, dB22, dB24 }
        public enum T_presenceAntennaPort1 : byte { @false, @true }

        /// <summary>The values of q-HystSF (the scaling of q-Hyst in medium and high mobility states).</summary>
        public static class IeSpeedStateScaleFactors
        {
            public enum T_sf_Medium : byte { dB_6, dB_4, dB_2, dB0 }
            public enum T_sf_High : byte { dB_6, dB_4, dB_2, dB0 }
        }

        public byte ellipsis { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags1 { get; internal set; }
        public IeSystemInformationBlockType3.T_q_Hyst q_Hyst { get; internal set; }
        public IeSystemInformationBlockType3.TagspeedStateReselectionPars OptionalspeedStateReselectionPars { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags2 { get; internal set; }
        public IeReselectionThreshold Optionals_NonIntraSearch { get; internal set; }
        public IeReselectionThreshold threshServingLow { get; internal set; }
        public IeCellReselectionPriority cellReselectionPriority { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags3 { get; internal set; }
        public IeQ_RxLevMin q_RxLevMin { get; internal set; }
        public IeP_Max Optionalp_Max { get; internal set; }
        public IeReselectionThreshold Optionals_IntraSearch { get; internal set; }
        public AllowedMeasBandwidth? OptionalallowedMeasBandwidth { get; internal set; }
        public IeSystemInformationBlockType3.T_presenceAntennaPort1 presenceAntennaPort1 { get; internal set; }
        public IeNeighCellConfig neighCellConfig { get; internal set; }
        public IeT_Reselection t_ReselectionEUTRA { get; internal set; }
        public global::NORRIRA.Decoder.Messages.L3Eps.IeSpeedStateScaleFactors Optionalt_ReselectionEUTRA_SF { get; internal set; }
        public IeSystemInformationBlockType3.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var __BitmapOfOptionalFlags1 = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags1.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags1 = __BitmapOfOptionalFlags1;
            q_Hyst = (IeSystemInformationBlockType3.T_q_Hyst)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            if (BitmapOfOptionalFlags1.BitFlagIsValidAndEnabled(0))
            {
                OptionalspeedStateReselectionPars = new IeSystemInformationBlockType3.TagspeedStateReselectionPars();
                OptionalspeedStateReselectionPars.Decode(frame, cursor, context);
            }
            var __BitmapOfOptionalFlags2 = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags2.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags2 = __BitmapOfOptionalFlags2;
            if (BitmapOfOptionalFlags2.BitFlagIsValidAndEnabled(0))
            {
                Optionals_NonIntraSearch = new IeReselectionThreshold();
                Optionals_NonIntraSearch.Decode(frame, cursor, context);
            }
            threshServingLow = new IeReselectionThreshold();
            threshServingLow.Decode(frame, cursor, context);
            cellReselectionPriority = new IeCellReselectionPriority();
            cellReselectionPriority.Decode(frame, cursor, context);
            var __BitmapOfOptionalFlags3 = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags3.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags3 = __BitmapOfOptionalFlags3;
            q_RxLevMin = new IeQ_RxLevMin();
            q_RxLevMin.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags3.BitFlagIsValidAndEnabled(0))
            {
                Optionalp_Max = new IeP_Max();
                Optionalp_Max.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags3.BitFlagIsValidAndEnabled(1))
            {
                Optionals_IntraSearch = new IeReselectionThreshold();
                Optionals_IntraSearch.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags3.BitFlagIsValidAndEnabled(2))
            {
                OptionalallowedMeasBandwidth = (AllowedMeasBandwidth)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
            presenceAntennaPort1 = (IeSystemInformationBlockType3.T_presenceAntennaPort1)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            neighCellConfig = new IeNeighCellConfig();
            neighCellConfig.Decode(frame, cursor, context);
            t_ReselectionEUTRA = new IeT_Reselection();
            t_ReselectionEUTRA.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags3.BitFlagIsValidAndEnabled(3))
            {
                var __Optionalt_ReselectionEUTRA_SF = new global::NORRIRA.Decoder.Messages.L3Eps.IeSpeedStateScaleFactors();
                __Optionalt_ReselectionEUTRA_SF.Decode(frame, cursor, context);
                Optionalt_ReselectionEUTRA_SF = __Optionalt_ReselectionEUTRA_SF;
            }
            if (ellipsis == 1)
            {
                OptionalExtension = new IeSystemInformationBlockType3.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagspeedStateReselectionPars
        {
            public IeMobilityStateParameters mobilityStateParameters { get; internal set; }
            public IeSystemInformationBlockType3.IeSpeedStateScaleFactors.T_sf_Medium sf_Medium { get; internal set; }
            public IeSystemInformationBlockType3.IeSpeedStateScaleFactors.T_sf_High sf_High { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                mobilityStateParameters = new IeMobilityStateParameters();
                mobilityStateParameters.Decode(frame, cursor, context);
                sf_Medium = (IeSystemInformationBlockType3.IeSpeedStateScaleFactors.T_sf_Medium)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                sf_High = (IeSystemInformationBlockType3.IeSpeedStateScaleFactors.T_sf_High)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeSystemInformationBlockType3.TagExtension.TaglateNonCriticalExtension OptionallateNonCriticalExtension { get; internal set; }
            public IeSystemInformationBlockType3.TagExtension.TagVersionBlock8 OptionalVersionBlock8 { get; internal set; }
            public IeSystemInformationBlockType3.TagExtension.TagVersionBlock9 OptionalVersionBlock9 { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    OptionallateNonCriticalExtension = new IeSystemInformationBlockType3.TagExtension.TaglateNonCriticalExtension();
                    OptionallateNonCriticalExtension.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1))
                {
                    OptionalVersionBlock8 = new IeSystemInformationBlockType3.TagExtension.TagVersionBlock8();
                    OptionalVersionBlock8.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(2))
                {
                    OptionalVersionBlock9 = new IeSystemInformationBlockType3.TagExtension.TagVersionBlock9();
                    OptionalVersionBlock9.Decode(frame, cursor, context);
                }
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 3);
                UnknownExtensionAddition = unknown;
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TaglateNonCriticalExtension
            {
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get; internal set; }
                public IeAsn1PerDynamicOctetString lateNonCriticalExtension { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var length = new IeAsn1PerSemiConstrainedWholeNumber();
                    length.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = length;
                    cursor.PushBitLimit(8 * (int)ExtensionFieldLength0.value);
                    try
                    {
                        lateNonCriticalExtension = new IeAsn1PerDynamicOctetString();
                        lateNonCriticalExtension.Decode(frame, cursor, context);
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagVersionBlock8
            {
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get; internal set; }
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
                public IeSystemInformationBlockType3.TagExtension.TagVersionBlock8.Tags_IntraSearch_v920 Optionals_IntraSearch_v920 { get; internal set; }
                public IeSystemInformationBlockType3.TagExtension.TagVersionBlock8.Tags_NonIntraSearch_v920 Optionals_NonIntraSearch_v920 { get; internal set; }
                public IeQ_QualMin_r9 Optionalq_QualMin_r9 { get; internal set; }
                public IeReselectionThresholdQ_r9 OptionalthreshServingLowQ_r9 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var length = new IeAsn1PerSemiConstrainedWholeNumber();
                    length.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = length;
                    cursor.PushBitLimit(8 * (int)ExtensionFieldLength0.value);
                    try
                    {
                        var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        __BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
                        BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            Optionals_IntraSearch_v920 = new IeSystemInformationBlockType3.TagExtension.TagVersionBlock8.Tags_IntraSearch_v920();
                            Optionals_IntraSearch_v920.Decode(frame, cursor, context);
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                        {
                            Optionals_NonIntraSearch_v920 = new IeSystemInformationBlockType3.TagExtension.TagVersionBlock8.Tags_NonIntraSearch_v920();
                            Optionals_NonIntraSearch_v920.Decode(frame, cursor, context);
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
                        {
                            Optionalq_QualMin_r9 = new IeQ_QualMin_r9();
                            Optionalq_QualMin_r9.Decode(frame, cursor, context);
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
                        {
                            OptionalthreshServingLowQ_r9 = new IeReselectionThresholdQ_r9();
                            OptionalthreshServingLowQ_r9.Decode(frame, cursor, context);
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public partial class Tags_IntraSearch_v920
                {
                    public IeReselectionThreshold s_IntraSearchP_r9 { get; internal set; }
                    public IeReselectionThresholdQ_r9 s_IntraSearchQ_r9 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        s_IntraSearchP_r9 = new IeReselectionThreshold();
                        s_IntraSearchP_r9.Decode(frame, cursor, context);
                        s_IntraSearchQ_r9 = new IeReselectionThresholdQ_r9();
                        s_IntraSearchQ_r9.Decode(frame, cursor, context);
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public partial class Tags_NonIntraSearch_v920
                {
                    public IeReselectionThreshold s_NonIntraSearchP_r9 { get; internal set; }
                    public IeReselectionThresholdQ_r9 s_NonIntraSearchQ_r9 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        s_NonIntraSearchP_r9 = new IeReselectionThreshold();
                        s_NonIntraSearchP_r9.Decode(frame, cursor, context);
                        s_NonIntraSearchQ_r9 = new IeReselectionThresholdQ_r9();
                        s_NonIntraSearchQ_r9.Decode(frame, cursor, context);
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagVersionBlock9
            {
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get; internal set; }
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
                public IeQ_QualMin_r9 Optionalq_QualMinWB_r11 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var length = new IeAsn1PerSemiConstrainedWholeNumber();
                    length.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = length;
                    cursor.PushBitLimit(8 * (int)ExtensionFieldLength0.value);
                    try
                    {
                        var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            Optionalq_QualMinWB_r11 = new IeQ_QualMin_r9();
                            Optionalq_QualMinWB_r11.Decode(frame, cursor, context);
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }

    // SystemInformationBlockType11 ::= SEQUENCE { messageIdentifier BIT STRING (SIZE (16)), serialNumber BIT STRING (SIZE (16)),
    // warningMessageSegmentType ENUMERATED {notLastSegment, lastSegment}, warningMessageSegmentNumber INTEGER (0..63), warningMessageSegment OCTET STRING,
    // dataCodingScheme OCTET STRING (SIZE (1)) OPTIONAL, ..., lateNonCriticalExtension OCTET STRING OPTIONAL }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSystemInformationBlockType11
    {
        public byte ellipsis { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public ReadOnlyCollection<byte> _BitStringArray_messageIdentifier { get; internal set; }
        public ReadOnlyCollection<byte> _BitStringArray_serialNumber { get; internal set; }
        public byte warningMessageSegmentType { get; internal set; }
        public byte warningMessageSegmentNumber { get; internal set; }
        public IeAsn1PerDynamicOctetString warningMessageSegment { get; internal set; }
        public ReadOnlyCollection<byte> Optional_OctetStringArray_dataCodingScheme { get; internal set; }
        public IeSystemInformationBlockType11.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            var ___BitStringArray_messageIdentifier = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                ___BitStringArray_messageIdentifier.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_messageIdentifier = new ReadOnlyCollection<byte>(___BitStringArray_messageIdentifier);
            var ___BitStringArray_serialNumber = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                ___BitStringArray_serialNumber.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_serialNumber = new ReadOnlyCollection<byte>(___BitStringArray_serialNumber);
            warningMessageSegmentType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            warningMessageSegmentNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            warningMessageSegment = new IeAsn1PerDynamicOctetString();
            warningMessageSegment.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var __Optional_OctetStringArray_dataCodingScheme = new List<byte>(1);
                for (int i = 0; i < 1; i++)
                {
                    __Optional_OctetStringArray_dataCodingScheme.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
                }
                Optional_OctetStringArray_dataCodingScheme = new ReadOnlyCollection<byte>(__Optional_OctetStringArray_dataCodingScheme);
            }
            if (ellipsis == 1)
            {
                OptionalExtension = new IeSystemInformationBlockType11.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeSystemInformationBlockType11.TagExtension.TaglateNonCriticalExtension OptionallateNonCriticalExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    OptionallateNonCriticalExtension = new IeSystemInformationBlockType11.TagExtension.TaglateNonCriticalExtension();
                    OptionallateNonCriticalExtension.Decode(frame, cursor, context);
                }
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 1);
                UnknownExtensionAddition = unknown;
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TaglateNonCriticalExtension
            {
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get; internal set; }
                public IeAsn1PerDynamicOctetString lateNonCriticalExtension { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var length = new IeAsn1PerSemiConstrainedWholeNumber();
                    length.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = length;
                    cursor.PushBitLimit(8 * (int)ExtensionFieldLength0.value);
                    try
                    {
                        lateNonCriticalExtension = new IeAsn1PerDynamicOctetString();
                        lateNonCriticalExtension.Decode(frame, cursor, context);
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }

    // SystemInformationBlockType12-r9 ::= SEQUENCE { messageIdentifier-r9 BIT STRING (SIZE (16)), serialNumber-r9 BIT STRING (SIZE (16)),
    // warningMessageSegmentType-r9 ENUMERATED {notLastSegment, lastSegment}, warningMessageSegmentNumber-r9 INTEGER (0..63), warningMessageSegment-r9 OCTET STRING,
    // dataCodingScheme-r9 OCTET STRING (SIZE (1)) OPTIONAL, lateNonCriticalExtension OCTET STRING OPTIONAL, ... }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSystemInformationBlockType12_r9
    {
        public byte ellipsis { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public ReadOnlyCollection<byte> _BitStringArray_messageIdentifier_r9 { get; internal set; }
        public ReadOnlyCollection<byte> _BitStringArray_serialNumber_r9 { get; internal set; }
        public byte warningMessageSegmentType_r9 { get; internal set; }
        public byte warningMessageSegmentNumber_r9 { get; internal set; }
        public IeAsn1PerDynamicOctetString warningMessageSegment_r9 { get; internal set; }
        public ReadOnlyCollection<byte> Optional_OctetStringArray_dataCodingScheme_r9 { get; internal set; }
        public IeSystemInformationBlockType12_r9.TaglateNonCriticalExtension OptionallateNonCriticalExtension { get; internal set; }
        public IeSystemInformationBlockType12_r9.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            var ___BitStringArray_messageIdentifier_r9 = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                ___BitStringArray_messageIdentifier_r9.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_messageIdentifier_r9 = new ReadOnlyCollection<byte>(___BitStringArray_messageIdentifier_r9);
            var ___BitStringArray_serialNumber_r9 = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                ___BitStringArray_serialNumber_r9.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_serialNumber_r9 = new ReadOnlyCollection<byte>(___BitStringArray_serialNumber_r9);
            warningMessageSegmentType_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            warningMessageSegmentNumber_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            warningMessageSegment_r9 = new IeAsn1PerDynamicOctetString();
            warningMessageSegment_r9.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var __Optional_OctetStringArray_dataCodingScheme_r9 = new List<byte>(1);
                for (int i = 0; i < 1; i++)
                {
                    __Optional_OctetStringArray_dataCodingScheme_r9.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
                }
                Optional_OctetStringArray_dataCodingScheme_r9 = new ReadOnlyCollection<byte>(__Optional_OctetStringArray_dataCodingScheme_r9);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionallateNonCriticalExtension = new IeSystemInformationBlockType12_r9.TaglateNonCriticalExtension();
                OptionallateNonCriticalExtension.Decode(frame, cursor, context);
            }
            if (ellipsis == 1)
            {
                OptionalExtension = new IeSystemInformationBlockType12_r9.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TaglateNonCriticalExtension
        {
            public IeAsn1PerDynamicOctetString lateNonCriticalExtension { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                lateNonCriticalExtension = new IeAsn1PerDynamicOctetString();
                lateNonCriticalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknown;
            }
        }
    }

    // SystemInformationBlockType13-r9 ::= SEQUENCE { mbsfn-AreaInfoList-r9 MBSFN-AreaInfoList-r9, notificationConfig-r9 MBMS-NotificationConfig-r9,
    // lateNonCriticalExtension OCTET STRING OPTIONAL, ... }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSystemInformationBlockType13_r9
    {
        public byte ellipsis { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMBSFN_AreaInfoList_r9 mbsfn_AreaInfoList_r9 { get; internal set; }
        public IeMBMS_NotificationConfig_r9 notificationConfig_r9 { get; internal set; }
        public IeSystemInformationBlockType13_r9.TaglateNonCriticalExtension OptionallateNonCriticalExtension { get; internal set; }
        public IeSystemInformationBlockType13_r9.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            mbsfn_AreaInfoList_r9 = new IeMBSFN_AreaInfoList_r9();
            mbsfn_AreaInfoList_r9.Decode(frame, cursor, context);
            notificationConfig_r9 = new IeMBMS_NotificationConfig_r9();
            notificationConfig_r9.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionallateNonCriticalExtension = new IeSystemInformationBlockType13_r9.TaglateNonCriticalExtension();
                OptionallateNonCriticalExtension.Decode(frame, cursor, context);
            }
            if (ellipsis == 1)
            {
                OptionalExtension = new IeSystemInformationBlockType13_r9.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TaglateNonCriticalExtension
        {
            public IeAsn1PerDynamicOctetString lateNonCriticalExtension { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                lateNonCriticalExtension = new IeAsn1PerDynamicOctetString();
                lateNonCriticalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknown;
            }
        }
    }

    // LocationInfo-r10 ::= SEQUENCE { locationCoordinates-r10 CHOICE { ellipsoid-Point-r10 OCTET STRING, ellipsoidPointWithAltitude-r10 OCTET STRING, ...,
    // ellipsoidPointWithUncertaintyCircle-r11, ellipsoidPointWithUncertaintyEllipse-r11, ellipsoidPointWithAltitudeAndUncertaintyEllipsoid-r11, ellipsoidArc-r11,
    // polygon-r11 OCTET STRING }, horizontalVelocity-r10 OCTET STRING OPTIONAL, gnss-TOD-msec-r10 OCTET STRING OPTIONAL, ... }
    // The CHOICE stands flat in the class (its scopes), each OCTET STRING in a class of its name, as 267's formatter reads them.
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeLocationInfo_r10
    {
        public byte ellipsis { get; internal set; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte choiceEllipsis { get; internal set; }
        public IeLocationInfo_r10.TagNormalScope OptionalNormalScope { get; internal set; }
        public IeLocationInfo_r10.TagExtendedScope OptionalExtendedScope { get; internal set; }
        public IeLocationInfo_r10.TaghorizontalVelocity_r10 OptionalhorizontalVelocity_r10 { get; internal set; }
        public IeLocationInfo_r10.Taggnss_TOD_msec_r10 Optionalgnss_TOD_msec_r10 { get; internal set; }
        public IeLocationInfo_r10.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            choiceEllipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (choiceEllipsis == 0)
            {
                var n = new IeLocationInfo_r10.TagNormalScope();
                n.Decode(frame, cursor, context);
                OptionalNormalScope = n;
            }
            else
            {
                var x = new IeLocationInfo_r10.TagExtendedScope();
                x.Decode(frame, cursor, context);
                OptionalExtendedScope = x;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalhorizontalVelocity_r10 = new IeLocationInfo_r10.TaghorizontalVelocity_r10();
                OptionalhorizontalVelocity_r10.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionalgnss_TOD_msec_r10 = new IeLocationInfo_r10.Taggnss_TOD_msec_r10();
                Optionalgnss_TOD_msec_r10.Decode(frame, cursor, context);
            }
            if (ellipsis == 1)
            {
                OptionalExtension = new IeLocationInfo_r10.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagNormalScope
        {
            public byte _choice_2 { get; internal set; }
            public IeLocationInfo_r10.TagNormalScope.Tagellipsoid_Point_r10 Optionalellipsoid_Point_r10 { get; internal set; }
            public IeLocationInfo_r10.TagNormalScope.TagellipsoidPointWithAltitude_r10 OptionalellipsoidPointWithAltitude_r10 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_2)
                {
                    case 0:
                        Optionalellipsoid_Point_r10 = new IeLocationInfo_r10.TagNormalScope.Tagellipsoid_Point_r10();
                        Optionalellipsoid_Point_r10.Decode(frame, cursor, context);
                        break;
                    case 1:
                        OptionalellipsoidPointWithAltitude_r10 = new IeLocationInfo_r10.TagNormalScope.TagellipsoidPointWithAltitude_r10();
                        OptionalellipsoidPointWithAltitude_r10.Decode(frame, cursor, context);
                        break;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class Tagellipsoid_Point_r10
            {
                public IeAsn1PerDynamicOctetString ellipsoid_Point_r10 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ellipsoid_Point_r10 = new IeAsn1PerDynamicOctetString();
                    ellipsoid_Point_r10.Decode(frame, cursor, context);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagellipsoidPointWithAltitude_r10
            {
                public IeAsn1PerDynamicOctetString ellipsoidPointWithAltitude_r10 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ellipsoidPointWithAltitude_r10 = new IeAsn1PerDynamicOctetString();
                    ellipsoidPointWithAltitude_r10.Decode(frame, cursor, context);
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtendedScope
        {
            public byte _choice_3 { get; internal set; }
            public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes { get; internal set; }
            public IeLocationInfo_r10.TagExtendedScope.TagellipsoidPointWithUncertaintyCircle_r11 OptionalellipsoidPointWithUncertaintyCircle_r11 { get; internal set; }
            public IeLocationInfo_r10.TagExtendedScope.TagellipsoidPointWithUncertaintyEllipse_r11 OptionalellipsoidPointWithUncertaintyEllipse_r11 { get; internal set; }
            public IeLocationInfo_r10.TagExtendedScope.TagellipsoidPointWithAltitudeAndUncertaintyEllipsoid_r11 OptionalellipsoidPointWithAltitudeAndUncertaintyEllipsoid_r11 { get; internal set; }
            public IeLocationInfo_r10.TagExtendedScope.TagellipsoidArc_r11 OptionalellipsoidArc_r11 { get; internal set; }
            public IeLocationInfo_r10.TagExtendedScope.Tagpolygon_r11 Optionalpolygon_r11 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // An alternative added after the root: its index (a normally small number) and its open type.
                _choice_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                var length = new IeAsn1PerSemiConstrainedWholeNumber();
                length.Decode(frame, cursor, context);
                NumberOfExtendedBytes = length;
                cursor.PushBitLimit(8 * (int)NumberOfExtendedBytes.value);
                try
                {
                    switch (_choice_3)
                    {
                        case 0:
                            OptionalellipsoidPointWithUncertaintyCircle_r11 = new IeLocationInfo_r10.TagExtendedScope.TagellipsoidPointWithUncertaintyCircle_r11();
                            OptionalellipsoidPointWithUncertaintyCircle_r11.Decode(frame, cursor, context);
                            break;
                        case 1:
                            OptionalellipsoidPointWithUncertaintyEllipse_r11 = new IeLocationInfo_r10.TagExtendedScope.TagellipsoidPointWithUncertaintyEllipse_r11();
                            OptionalellipsoidPointWithUncertaintyEllipse_r11.Decode(frame, cursor, context);
                            break;
                        case 2:
                            OptionalellipsoidPointWithAltitudeAndUncertaintyEllipsoid_r11 = new IeLocationInfo_r10.TagExtendedScope.TagellipsoidPointWithAltitudeAndUncertaintyEllipsoid_r11();
                            OptionalellipsoidPointWithAltitudeAndUncertaintyEllipsoid_r11.Decode(frame, cursor, context);
                            break;
                        case 3:
                            OptionalellipsoidArc_r11 = new IeLocationInfo_r10.TagExtendedScope.TagellipsoidArc_r11();
                            OptionalellipsoidArc_r11.Decode(frame, cursor, context);
                            break;
                        case 4:
                            Optionalpolygon_r11 = new IeLocationInfo_r10.TagExtendedScope.Tagpolygon_r11();
                            Optionalpolygon_r11.Decode(frame, cursor, context);
                            break;
                    }
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagellipsoidPointWithUncertaintyCircle_r11
            {
                public IeAsn1PerDynamicOctetString ellipsoidPointWithUncertaintyCircle_r11 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ellipsoidPointWithUncertaintyCircle_r11 = new IeAsn1PerDynamicOctetString();
                    ellipsoidPointWithUncertaintyCircle_r11.Decode(frame, cursor, context);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagellipsoidPointWithUncertaintyEllipse_r11
            {
                public IeAsn1PerDynamicOctetString ellipsoidPointWithUncertaintyEllipse_r11 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ellipsoidPointWithUncertaintyEllipse_r11 = new IeAsn1PerDynamicOctetString();
                    ellipsoidPointWithUncertaintyEllipse_r11.Decode(frame, cursor, context);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagellipsoidPointWithAltitudeAndUncertaintyEllipsoid_r11
            {
                public IeAsn1PerDynamicOctetString ellipsoidPointWithAltitudeAndUncertaintyEllipsoid_r11 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ellipsoidPointWithAltitudeAndUncertaintyEllipsoid_r11 = new IeAsn1PerDynamicOctetString();
                    ellipsoidPointWithAltitudeAndUncertaintyEllipsoid_r11.Decode(frame, cursor, context);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class TagellipsoidArc_r11
            {
                public IeAsn1PerDynamicOctetString ellipsoidArc_r11 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ellipsoidArc_r11 = new IeAsn1PerDynamicOctetString();
                    ellipsoidArc_r11.Decode(frame, cursor, context);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public partial class Tagpolygon_r11
            {
                public IeAsn1PerDynamicOctetString polygon_r11 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    polygon_r11 = new IeAsn1PerDynamicOctetString();
                    polygon_r11.Decode(frame, cursor, context);
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TaghorizontalVelocity_r10
        {
            public IeAsn1PerDynamicOctetString horizontalVelocity_r10 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                horizontalVelocity_r10 = new IeAsn1PerDynamicOctetString();
                horizontalVelocity_r10.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Taggnss_TOD_msec_r10
        {
            public IeAsn1PerDynamicOctetString gnss_TOD_msec_r10 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                gnss_TOD_msec_r10 = new IeAsn1PerDynamicOctetString();
                gnss_TOD_msec_r10.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                var bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                var unknown = new IeAsn1PerUnknownExtensionAddition();
                unknown.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknown;
            }
        }
    }
}
