// Stand-in for the native option and device parameter classes of the PESQ DSP library, which is not on
// this machine. The options object is only created and kept; the parameters carry a board's PESQ settings.
namespace COpts.DeviceParameters
{
    public unsafe struct COptionsBase
    {
        private int m_created;

        public static COptionsBase* Instance { get; set; }

        public static COptionsBase* CreateCOptionsBase(COptionsBase* memory)
        {
            memory->m_created = 1;
            return memory;
        }
    }

    /// <summary> PESQ settings of one DSP board; the filters point to coefficient arrays of the caller. </summary>
    public unsafe struct DspParameters
    {
        public int deviceVolume;
        public int downlinkVolume;
        public int downlinkVolumeFiltered;
        public int uplinkVolume;
        public int uplinkVolumeFiltered;
        public double gainForEchoDownlink;
        public double gainForPesqModuleVolume;
        public int useSyncFilter;
        public int syncFilterDelay;
        public double syncFilterScale;
        public double* syncFilterA;
        public double* syncFilterB;
        public int usePesqFilter;
        public int pesqFilterDelay;
        public double pesqFilterScale;
        public double* pesqFilterA;
        public double* pesqFilterB;
        public int usePlayFilter;
        public int playFilterDelay;
        public double playFilterScale;
        public double* playFilterA;
        public double* playFilterB;
    }
}
