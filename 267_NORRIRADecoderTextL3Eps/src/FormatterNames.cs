// The other half of the generated formatters in *Formatter.cs (marked partial there): the names under which they show
// their IE and its elements, which stood nowhere; each is written from its constant's name (the ASN.1 name).
namespace NORRIRA.Decoder.Text.L3Eps
{
    public static partial class IeMeasResultList2EUTRA_v9e0
    {
        private const string IeMeasResultList2EUTRA_v9e0Name = "MeasResultList2EUTRA-v9e0";
        private const string Item_sequence_1Name = "item";
    }

    public static partial class IeMeasSubframeCellList_r10
    {
        private const string IeMeasSubframeCellList_r10Name = "MeasSubframeCellList-r10";
        private const string Item_sequence_1Name = "item";
    }

    public static partial class IePhysCellIdRangeUTRA_FDDList_r9
    {
        private const string IePhysCellIdRangeUTRA_FDDList_r9Name = "PhysCellIdRangeUTRA-FDDList-r9";
        private const string Item_sequence_1Name = "item";
    }

    public static partial class IePhysicalConfigDedicatedSCell_r10
    {
        private const string IePhysicalConfigDedicatedSCell_r10Name = "PhysicalConfigDedicatedSCell-r10";
        private const string OptionalantennaInfoUL_r10Name = "antennaInfoUL-r10";
        private const string OptionalantennaInfo_r10Name = "antennaInfo-r10";
        private const string Optionalcqi_ReportConfigSCell_r10Name = "cqi-ReportConfigSCell-r10";
        private const string Optionalcqi_ReportConfig_v1130Name = "cqi-ReportConfig-v1130";
        private const string OptionalcrossCarrierSchedulingConfig_r10Name = "crossCarrierSchedulingConfig-r10";
        private const string Optionalcsi_RS_ConfigNZPToAddModList_r11Name = "csi-RS-ConfigNZPToAddModList-r11";
        private const string Optionalcsi_RS_ConfigNZPToReleaseList_r11Name = "csi-RS-ConfigNZPToReleaseList-r11";
        private const string Optionalcsi_RS_ConfigZPToAddModList_r11Name = "csi-RS-ConfigZPToAddModList-r11";
        private const string Optionalcsi_RS_ConfigZPToReleaseList_r11Name = "csi-RS-ConfigZPToReleaseList-r11";
        private const string Optionalcsi_RS_Config_r10Name = "csi-RS-Config-r10";
        private const string Optionalepdcch_Config_r11Name = "epdcch-Config-r11";
        private const string Optionalpdsch_ConfigDedicated_r10Name = "pdsch-ConfigDedicated-r10";
        private const string Optionalpdsch_ConfigDedicated_v1130Name = "pdsch-ConfigDedicated-v1130";
        private const string Optionalpusch_ConfigDedicatedSCell_r10Name = "pusch-ConfigDedicatedSCell-r10";
        private const string Optionalpusch_ConfigDedicated_v1130Name = "pusch-ConfigDedicated-v1130";
        private const string OptionalsoundingRS_UL_ConfigDedicatedAperiodic_r10Name = "soundingRS-UL-ConfigDedicatedAperiodic-r10";
        private const string OptionalsoundingRS_UL_ConfigDedicated_r10Name = "soundingRS-UL-ConfigDedicated-r10";
        private const string OptionalsoundingRS_UL_ConfigDedicated_v1020Name = "soundingRS-UL-ConfigDedicated-v1020";
        private const string OptionaluplinkPowerControlDedicatedSCell_r10Name = "uplinkPowerControlDedicatedSCell-r10";
        private const string OptionaluplinkPowerControlDedicatedSCell_v1130Name = "uplinkPowerControlDedicatedSCell-v1130";
    }

    public static partial class IePreRegistrationZoneIdHRPD
    {
        private const string IePreRegistrationZoneIdHRPDName = "PreRegistrationZoneIdHRPD";
    }

    public static partial class IeSupportedBandEUTRA_v9e0
    {
        private const string IeSupportedBandEUTRA_v9e0Name = "SupportedBandEUTRA-v9e0";
        private const string OptionalbandEUTRA_v9e0Name = "bandEUTRA-v9e0";
    }

    public static partial class IeUplinkPowerControlCommonSCell_v1130
    {
        private const string IeUplinkPowerControlCommonSCell_v1130Name = "UplinkPowerControlCommonSCell-v1130";
        private const string deltaPreambleMsg3_r11Name = "deltaPreambleMsg3-r11";
    }
}
