// Stand-in for the native DSP board objects (Dsp) and their manager of the PESQ DSP library. No DSP board
// is on this machine: the manager finds none, so it lists no identities and sets up no board. A Dsp keeps
// its measurement type, its running state and its message callback.
using System;
using COpts.DeviceParameters;

namespace Wrapper.Dsp
{
    public unsafe struct Dsp
    {
        private int m_measurementType;
        private int m_running;
        private void* m_messageCallback;

        public static void setMeasurementType(Dsp* dsp, int measType)
        {
            dsp->m_measurementType = measType;
        }

        public static bool start(Dsp* dsp)
        {
            dsp->m_running = 1;
            return true;
        }

        public static bool stop(Dsp* dsp)
        {
            dsp->m_running = 0;
            return true;
        }

        public static void setMessageCB(Dsp* dsp, void* callback)
        {
            dsp->m_messageCallback = callback;
        }
    }
}

namespace Wrapper.DspManager
{
    public unsafe struct DspManager
    {
        private int m_numberOfDsps;

        public static DspManager* CreateDspManager(DspManager* memory)
        {
            // No DSP board to find here.
            memory->m_numberOfDsps = 0;
            return memory;
        }

        public static int getNumberOfDsps(DspManager* manager)
        {
            return manager->m_numberOfDsps;
        }

        public static string getDspId(DspManager* manager, int index)
        {
            throw new ArgumentOutOfRangeException("index", index, "There is no DSP board with this index.");
        }

        /// <summary> Sets up the board dspId with the PESQ executable, pattern files and parameters; null when no board has that identity. </summary>
        public static global::Wrapper.Dsp.Dsp* getDsp(DspManager* manager, string dspId, string path, string c67PesqExecutable, int pcmType, string pattInfoFilename, DspParameters* parameters)
        {
            return null;
        }
    }
}
