// Stand-in for the native side of the DRT 4300 scanner API (drt4300api / briberix4300api.wimax, linked
// into the mixed-mode NORRIRA.Equipment.DRT.API assembly), which is not on this machine and has no scanner.
// Memory comes from the process heap; parameter records keep their values in a table keyed by the record's
// address; with no scanner, no task runs or connects and requests go nowhere.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using briberix4300api.wimax.WiMaxProxy;
using drt4300api.sdu;
using drt4300api.wimax;
using DlMap = briberix4300api.wimax.WiMaxProxy.DlMap;
using UlMap = briberix4300api.wimax.WiMaxProxy.UlMap;

public unsafe class NativeApi
{
    private static readonly Dictionary<IntPtr, Dictionary<string, object>> Fields = new Dictionary<IntPtr, Dictionary<string, object>>();

    protected NativeApi()
    {
    }

    public static void* @new(uint size)
    {
        return (void*)Marshal.AllocHGlobal((int)size);
    }

    public static void delete(void* block)
    {
        if (block != null)
        {
            lock (Fields)
            {
                Fields.Remove((IntPtr)block);
            }
            Marshal.FreeHGlobal((IntPtr)block);
        }
    }

    private static T Get<T>(void* record, string name)
    {
        lock (Fields)
        {
            Dictionary<string, object> values;
            object value;
            return Fields.TryGetValue((IntPtr)record, out values) && values.TryGetValue(name, out value) ? (T)value : default(T);
        }
    }

    private static void Set(void* record, string name, object value)
    {
        lock (Fields)
        {
            Dictionary<string, object> values;
            if (!Fields.TryGetValue((IntPtr)record, out values))
            {
                Fields[(IntPtr)record] = values = new Dictionary<string, object>();
            }
            values[name] = value;
        }
    }

    private static void Clear(void* record, uint size)
    {
        for (uint i = 0; i < size; i++)
        {
            ((byte*)record)[i] = 0;
        }
    }

    // Constructors of the parameter records: all fields zero, strings empty.
    public static MixedScanParameters* cxl(MixedScanParameters* self) { Clear(self, 12); return self; }
    public static MixedRssiScanParameters* cth(MixedRssiScanParameters* self) { Clear(self, 12); return self; }
    public static MixedSduScanParameters* construct_sdu_scan_parameters(MixedSduScanParameters* self) { Clear(self, 120); return self; }
    public static sbyte* c_str(std.basic_string* self) { return (sbyte*)self; }

    // Assignment of a std::string of a parameter record: the stand-in keeps the characters at offset 0 of the
    // string's 24-byte slot, so at most 23 of them and the terminating zero.
    public static void assign(std.basic_string* self, sbyte* value)
    {
        int i = 0;
        for (; i < 23 && value != null && value[i] != 0; i++)
        {
            ((sbyte*)self)[i] = value[i];
        }
        ((sbyte*)self)[i] = 0;
    }

    public static NativeScanParameters* get_scan_parameters(NativeScanParameters* self) { return self; }
    public static NativeRssiScanParameters* get_rssi_scan_parameters(NativeRssiScanParameters* self) { return self; }

    // WiMAX scan parameters.
        public static bool esd(NativeScanParameters* p) { return Get<bool>(p, "EnableFrequencyReuseConfig3"); }
        public static void ese(NativeScanParameters* p, bool value) { Set(p, "EnableFrequencyReuseConfig3", value); }
        public static bool esh(NativeScanParameters* p) { return Get<bool>(p, "EnableAgc"); }
        public static void esi(NativeScanParameters* p, bool value) { Set(p, "EnableAgc", value); }
        public static WiMaxProxy.ModeConfig esf(NativeScanParameters* p) { return Get<WiMaxProxy.ModeConfig>(p, "Mode"); }
        public static void esg(NativeScanParameters* p, WiMaxProxy.ModeConfig value) { Set(p, "Mode", value); }
        public static bool esc(NativeScanParameters* p) { return Get<bool>(p, "EnableChannelResponseTimeDomain"); }
        public static void esb(NativeScanParameters* p, bool value) { Set(p, "EnableChannelResponseTimeDomain", value); }
        public static bool erz(NativeScanParameters* p) { return Get<bool>(p, "EnableChannelResponseFrequencyDomain"); }
        public static void esa(NativeScanParameters* p, bool value) { Set(p, "EnableChannelResponseFrequencyDomain", value); }
        public static ushort erd(NativeScanParameters* p) { return Get<ushort>(p, "TopNValue"); }
        public static void ere(NativeScanParameters* p, ushort value) { Set(p, "TopNValue", value); }
        public static float erb(NativeScanParameters* p) { return Get<float>(p, "DetectThreshold"); }
        public static void erc(NativeScanParameters* p, float value) { Set(p, "DetectThreshold", value); }
        public static float eqz(NativeScanParameters* p) { return Get<float>(p, "DecodeThreshold"); }
        public static void era(NativeScanParameters* p, float value) { Set(p, "DecodeThreshold", value); }
        public static bool esl(NativeScanParameters* p) { return Get<bool>(p, "EnableStatisticalInformation"); }
        public static void esm(NativeScanParameters* p, bool value) { Set(p, "EnableStatisticalInformation", value); }
        public static ushort esj(NativeScanParameters* p) { return Get<ushort>(p, "NumberOfSamplesForStats"); }
        public static void esk(NativeScanParameters* p, ushort value) { Set(p, "NumberOfSamplesForStats", value); }
        public static bool esr(NativeScanParameters* p) { return Get<bool>(p, "EnablePreambleIndexCfo"); }
        public static void ess(NativeScanParameters* p, bool value) { Set(p, "EnablePreambleIndexCfo", value); }
        public static bool esp(NativeScanParameters* p) { return Get<bool>(p, "EnablePreambleIndexPower"); }
        public static void esq(NativeScanParameters* p, bool value) { Set(p, "EnablePreambleIndexPower", value); }
        public static bool esn(NativeScanParameters* p) { return Get<bool>(p, "EnablePreambleIndexCinr"); }
        public static void eso(NativeScanParameters* p, bool value) { Set(p, "EnablePreambleIndexCinr", value); }
        public static bool erx(NativeScanParameters* p) { return Get<bool>(p, "EnableDelaySpread"); }
        public static void ery(NativeScanParameters* p, bool value) { Set(p, "EnableDelaySpread", value); }
        public static bool erv(NativeScanParameters* p) { return Get<bool>(p, "EnableAbsoluteDelay"); }
        public static void erw(NativeScanParameters* p, bool value) { Set(p, "EnableAbsoluteDelay", value); }
        public static bool ert(NativeScanParameters* p) { return Get<bool>(p, "EnableDlMapPilotCinr"); }
        public static void eru(NativeScanParameters* p, bool value) { Set(p, "EnableDlMapPilotCinr", value); }
        public static bool err(NativeScanParameters* p) { return Get<bool>(p, "EnableDlMapPilotPower"); }
        public static void ers(NativeScanParameters* p, bool value) { Set(p, "EnableDlMapPilotPower", value); }
        public static bool erp(NativeScanParameters* p) { return Get<bool>(p, "EnableDlMapDataPower"); }
        public static void erq(NativeScanParameters* p, bool value) { Set(p, "EnableDlMapDataPower", value); }
        public static bool ern(NativeScanParameters* p) { return Get<bool>(p, "EnableFramePrefix"); }
        public static void ero(NativeScanParameters* p, bool value) { Set(p, "EnableFramePrefix", value); }
        public static bool erl(NativeScanParameters* p) { return Get<bool>(p, "EnableDownlinkMap"); }
        public static void erm(NativeScanParameters* p, bool value) { Set(p, "EnableDownlinkMap", value); }
        public static bool erj(NativeScanParameters* p) { return Get<bool>(p, "EnableUplinkMap"); }
        public static void erk(NativeScanParameters* p, bool value) { Set(p, "EnableUplinkMap", value); }
        public static bool erh(NativeScanParameters* p) { return Get<bool>(p, "EnableDcd"); }
        public static void eri(NativeScanParameters* p, bool value) { Set(p, "EnableDcd", value); }
        public static bool erf(NativeScanParameters* p) { return Get<bool>(p, "EnableUcd"); }
        public static void erg(NativeScanParameters* p, bool value) { Set(p, "EnableUcd", value); }

    // RSSI scan parameters.
    public static bool epj(NativeRssiScanParameters* p) { return Get<bool>(p, "EnableSlowScan"); }
    public static void epk(NativeRssiScanParameters* p, bool value) { Set(p, "EnableSlowScan", value); }

    // Tasks and the task manager: no scanner is attached.
    public static short epx(NativeTask* task) { return -1; }
    public static bool epw(NativeTask* task) { return false; }
    public static bool epv(NativeTask* task) { return false; }
    public static bool epu(NativeTask* task) { return false; }
    public static bool ept(NativeTask* task) { return false; }
    public static void scan_req_submit(NativeTaskScan* task, NativeScanParameters* parameters) { }
    public static void rssi_scan_req_submit(NativeTaskRssiScan* task, NativeRssiScanParameters* parameters) { }
    public static void sdu_scan_req_submit(NativeTaskSduScan* task, SduProxy.ScanParameters* parameters) { }
    public static void request_available_settings(NativeTaskManager* manager) { }
    public static void request_status_changed(NativeTaskManager* manager) { }
    public static void request_chassis_error_proc(NativeTaskManager* manager) { }
    public static void delete_task(NativeTaskManager* manager, short taskId) { }
    public static void delete_all_tasks(NativeTaskManager* manager) { }
    public static bool is_connected(NativeTaskManager* manager) { return false; }

    // Connection to the unit at an address: no scanner answers, so no task manager is made.
    public static NativeTaskManager* connect_to_unit(sbyte* address) { return null; }

    // Copy and release helpers of the members embedded in the WiMAX MAP records; the stand-in records embed nothing.
        public static void dig(SoundingDataUnion* self, SoundingDataUnion* source) { }
        public static void dih(DedicatedMimoDlCntrlIe* self, DedicatedMimoDlCntrlIe* source) { }
        public static void djl(DlMap.SubBurstIeUnion* self) { }
        public static void djn(UlMap.SubBurstIeUnion* self) { }
        public static void eah(iw* self, iw* source) { }
        public static void ecw(iw* self) { }
        public static void edd(jd* self) { }
        public static void ekv(afz* self, afz* source) { }
        public static void ekw(aga* self, aga* source) { }
        public static void elc(bbn* self, bbn* source) { }
        public static void eld(bbo* self, bbo* source) { }
        public static void ele(bbp* self, bbp* source) { }
        public static void elf(bbq* self, bbq* source) { }
        public static void elh(agh* self, agh* source) { }
        public static void eli(agi* self, agi* source) { }
        public static void elj(agj* self, agj* source) { }
        public static void elk(agk* self, agk* source) { }
        public static void ell(agl* self, agl* source) { }
        public static void elm(agm* self, agm* source) { }
        public static void elo(ago* self, ago* source) { }
        public static void elp(agp* self, agp* source) { }
        public static void elq(agq* self, agq* source) { }
        public static void elr(agr* self, agr* source) { }
        public static void elv(ags* self, ags* source) { }
        public static void elw(agt* self, agt* source) { }
        public static void elx(agu* self, agu* source) { }
        public static void ely(agv* self, agv* source) { }
        public static void elz(agw* self, agw* source) { }
        public static void ema(atx* self) { }
        public static void emb(aty* self) { }
        public static void emc(atz* self) { }
        public static void emd(aua* self) { }
        public static void eme(aub* self) { }
        public static void emf(auc* self) { }
        public static void emg(aud* self) { }
        public static void emh(aue* self) { }
        public static void emi(auf* self) { }
        public static void emj(aug* self) { }
        public static void emk(auh* self) { }
        public static void eml(aui* self) { }
        public static void emt(auq* self) { }
        public static void emu(aur* self) { }
        public static void emv(aus* self) { }
        public static void emw(atx* self, atx* source) { }
}
