// Stand-in for the native side of the DRT 4300 scanner API (drt4300api / briberix4300api.wimax, linked
// into the mixed-mode NORRIRA.Equipment.DRT.API assembly), which is not on this machine and has no scanner.
// Opaque native records: the project's code only takes their addresses and offsets.
#pragma warning disable IDE1006
public struct MixedTask { }
public struct NativeTask { }
public struct MixedTaskScan { }
public struct NativeTaskScan { }
public struct MixedTaskRssiScan { }
public struct NativeTaskRssiScan { }
public struct MixedTaskSduScan { }
public struct NativeTaskSduScan { }
public struct MixedTaskManager { }
public struct NativeTaskManager { }
public struct MixedScanParameters { }
public struct NativeScanParameters { }
public struct MixedRssiScanParameters { }
public struct NativeRssiScanParameters { }
public struct MixedSduScanParameters { }
public struct afz { }
public struct aga { }
public struct agh { }
public struct agi { }
public struct agj { }
public struct agk { }
public struct agl { }
public struct agm { }
public struct ago { }
public struct agp { }
public struct agq { }
public struct agr { }
public struct ags { }
public struct agt { }
public struct agu { }
public struct agv { }
public struct agw { }
public struct atx { }
public struct aty { }
public struct atz { }
public struct aua { }
public struct aub { }
public struct auc { }
public struct aud { }
public struct aue { }
public struct auf { }
public struct aug { }
public struct auh { }
public struct aui { }
public struct auq { }
public struct aur { }
public struct aus { }
public struct bbn { }
public struct bbo { }
public struct bbp { }
public struct bbq { }
public struct iw { }
public struct jd { }

namespace std
{
    /// <summary>A std::string of the native side: its characters start at offset 0 (short-string buffer).</summary>
    public struct basic_string { }
}

namespace drt4300api.sdu
{
    public static class SduProxy
    {
        public struct ScanParameters { }
    }
}

namespace drt4300api.wimax
{
    public static class WiMaxProxy
    {
        public enum ModeConfig
        {
            FAST_MODE = 0,
        }
    }
}

namespace briberix4300api.wimax.WiMaxProxy
{
    public struct AasSdmaDlIe { }
    public struct AasSdmaUlIe { }
    public struct AnchorBsSwitchIe { }
    public struct AssignmentData { }
    public struct BurstAssignEnhanced { }
    public struct ClMimoDlEnhancedIe { }
    public struct CqiChControl { }
    public struct DedicatedMimoDlCntrlIe { }
    public struct DlHarqChaseSbBrstIe { }
    public struct DlHarqIrCcSbBrstIe { }
    public struct DlHarqIrCtcSbBrstIe { }
    public struct EnhancedDlMapIe { }
    public struct FeedbackPollingIe { }
    public struct HarqSubMapPointerData { }
    public struct HarqUlMapIe { }
    public struct HoActiveAnchorIe { }
    public struct HoAnchorActiveIe { }
    public struct MacroRegionDataBasic { }
    public struct MatrixCData { }
    public struct MatrixDataUnion { }
    public struct MimoDlBasicIe { }
    public struct MimoDlChaseHarqData { }
    public struct MimoDlChaseHarqSbBrstIe { }
    public struct MimoDlEnhancedIe { }
    public struct MimoDlIrHarqCcData { }
    public struct MimoDlIrHarqCcSbBrstIe { }
    public struct MimoDlIrHarqData { }
    public struct MimoDlIrHarqSbBrstIe { }
    public struct MimoDlStcHarqData { }
    public struct MimoDlStcHarqSbBrstIe { }
    public struct MimoUlBasicIe { }
    public struct MimoUlEnhancedIe { }
    public struct MiniSubchanAllocIe { }
    public struct RegionDataBasic { }
    public struct RegionDataClMimo { }
    public struct RegionDataEnhanced { }
    public struct SoundingDataA { }
    public struct SoundingDataB { }
    public struct SoundingDataSymbolA { }
    public struct SoundingDataSymbolB { }
    public struct SoundingDataUnion { }
    public struct UlMapFastTrackingIe { }
    public struct UlSoundingCmdIe { }
}

namespace briberix4300api.wimax.WiMaxProxy.DlMap
{
    public struct BurstRegionData { }
    public struct HarqData { }
    public struct SubBurstIeUnion { }
}

namespace briberix4300api.wimax.WiMaxProxy.UlMap
{
    public struct BurstRegionData { }
    public struct HarqData { }
    public struct SubBurstIeUnion { }
}
