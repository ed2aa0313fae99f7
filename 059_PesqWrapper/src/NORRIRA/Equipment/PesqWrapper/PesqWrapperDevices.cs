using System.Collections.Generic;
using Wrapper.DspManager;
using Wrapper.Dsp;
using COpts.DeviceParameters;

namespace NORRIRA.Equipment.PesqWrapper
{
    public partial class PesqWrapper
    {
        /// <summary> Lists the identities of the DSP boards that the DSP manager found.
        /// </summary>
        unsafe public List<string> GetDevices()
        {
            List<string> devices = new List<string>();
            int numberOfDsps = DspManager.getNumberOfDsps(m_dspManager);
            for (int i = 0; i < numberOfDsps; i++)
            {
                devices.Add(DspManager.getDspId(m_dspManager, i));
            }
            return devices;
        }

        /// <summary> Sets up the DSP board dspId with the pattern files in path, the C67 PESQ executable, the PCM type
        /// and the settings, and wraps it. Returns null when the manager has no board of that identity.
        /// </summary>
        unsafe public IDspWrapper GetDspWrapper(string dspId, string path, string c67PESQExecutable, int pcmType, DspPesqSettings dspPesqSettings)
        {
            DspParameters parameters = new DspParameters();
            parameters.deviceVolume = dspPesqSettings.deviceVolume;
            parameters.downlinkVolume = dspPesqSettings.downlinkVolume;
            parameters.downlinkVolumeFiltered = dspPesqSettings.downlinkVolumeFiltered;
            parameters.uplinkVolume = dspPesqSettings.uplinkVolume;
            parameters.uplinkVolumeFiltered = dspPesqSettings.uplinkVolumeFiltered;
            parameters.gainForEchoDownlink = dspPesqSettings.gainForEchoDownlink;
            parameters.gainForPesqModuleVolume = dspPesqSettings.gainForPesqModuleVolume;
            parameters.useSyncFilter = dspPesqSettings.useSyncFilter;
            parameters.syncFilterDelay = dspPesqSettings.syncFilterDelay;
            parameters.syncFilterScale = dspPesqSettings.syncFilterScale;
            parameters.usePesqFilter = dspPesqSettings.usePesqFilter;
            parameters.pesqFilterDelay = dspPesqSettings.pesqFilterDelay;
            parameters.pesqFilterScale = dspPesqSettings.pesqFilterScale;
            parameters.usePlayFilter = dspPesqSettings.usePlayFilter;
            parameters.playFilterDelay = dspPesqSettings.playFilterDelay;
            parameters.playFilterScale = dspPesqSettings.playFilterScale;

            Dsp* dsp;
            try
            {
                FromCliDoubleArray(ToArray(dspPesqSettings.syncFilterA), &parameters.syncFilterA);
                FromCliDoubleArray(ToArray(dspPesqSettings.syncFilterB), &parameters.syncFilterB);
                FromCliDoubleArray(ToArray(dspPesqSettings.pesqFilterA), &parameters.pesqFilterA);
                FromCliDoubleArray(ToArray(dspPesqSettings.pesqFilterB), &parameters.pesqFilterB);
                FromCliDoubleArray(ToArray(dspPesqSettings.playFilterA), &parameters.playFilterA);
                FromCliDoubleArray(ToArray(dspPesqSettings.playFilterB), &parameters.playFilterB);

                dsp = DspManager.getDsp(m_dspManager, dspId, path, c67PESQExecutable, pcmType, dspPesqSettings.c67PESQPattInfoFilename, &parameters);
            }
            finally
            {
                // The DSP takes its own copy of the filter coefficients.
                MTUCommon.CppObject.free(parameters.syncFilterA);
                MTUCommon.CppObject.free(parameters.syncFilterB);
                MTUCommon.CppObject.free(parameters.pesqFilterA);
                MTUCommon.CppObject.free(parameters.pesqFilterB);
                MTUCommon.CppObject.free(parameters.playFilterA);
                MTUCommon.CppObject.free(parameters.playFilterB);
            }

            if (dsp == null)
            {
                return null;
            }
            return new DspWrapper(dsp);
        }

        private static double[] ToArray(List<double> list)
        {
            return list == null ? null : list.ToArray();
        }
    }
}
